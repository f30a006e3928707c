/*
 * Edits one invoice comment record, made of its text and an added price amount, and keeps the
 * shared grid RestInvoiceCommentList.dv in step with it. The navigation buttons move that grid's
 * current row and reload the chosen record from the database by its id through
 * RestInvoiceCommentDA.GetById. Both save buttons check the text, ask before inserting a
 * duplicate, insert or update through the same data access object, then requery the grid with the
 * list's filter and sort and reselect the saved row. NewMode chooses insert or update, and
 * RestInvoiceComment_Data holds the record whose fields are written on save.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;

using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// Inherits the toolstrip, uiGroupBox1, uiGroupBox2, uiButton1, uiButton2 and the navigation
    /// click handlers overridden below from BaseForm1.
    /// </summary>
    public class RestInvoiceCommentForm : BaseForm1
    {
        /// <summary>
        /// Serves every lookup, duplicate check, insert and update on this form.
        /// </summary>
        RestInvoiceCommentDA m_RestInvoiceCommentDA;

        /// <summary>
        /// Record being edited; on save its text and price are overwritten from the controls before
        /// Insert or Update is called.
        /// </summary>
        public RestInvoiceCommentDATA RestInvoiceComment_Data;
        /// <summary>
        /// True when the comment text is blank or whitespace, which blocks saving; only the save
        /// handlers set it, and typing non-blank text clears it.
        /// </summary>
        bool _Error = false;
        /// <summary>
        /// True means the next save inserts, false means it updates; navigation sets it false and
        /// every completed save sets it back to true.
        /// </summary>
        bool NewMode;
        CommonDA m_CommonDA;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PriceAddedValue;
        private System.Windows.Forms.Label label2;


        #region Constructors ---------------------------------
        /// <summary>
        /// Starts in insert mode with an empty record, so the first save calls Insert.
        /// </summary>
        public RestInvoiceCommentForm()
        {
            InitializeComponent();
            NewMode = true;
            RestInvoiceComment_Data = new RestInvoiceCommentDATA();
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            this.Text = "معرفی توضیح جدید";
            textBox1.Select();
        }
        /// <summary>
        /// Starts in edit mode on the given record object itself, so saving writes into that same
        /// instance; the toolstrip is shown here so the navigation buttons are available.
        /// </summary>
        public RestInvoiceCommentForm(RestInvoiceCommentDATA myRestInvoiceCommentData)
        {
            InitializeComponent();
            NewMode = false;
            m_RestInvoiceCommentDA = new RestInvoiceCommentDA();
            RestInvoiceComment_Data = myRestInvoiceCommentData;
            this.Text = "اصلاح توضیح";
            toolStrip1.Visible = true;
            FillForm(RestInvoiceComment_Data);
            textBox1.Select();
        }
        #endregion ----------------------------------------
        #region Method : FillForm---------------------------
        /// <summary>
        /// Copies only the text and price into the controls; it changes neither NewMode nor
        /// RestInvoiceComment_Data.
        /// </summary>
        private void FillForm(RestInvoiceCommentDATA myRestInvoiceCommentData)
        {
            this.textBox1.Text = myRestInvoiceCommentData.RestInvoiceComment;
            numericEditBox_PriceAddedValue.Value = myRestInvoiceCommentData.PriceAddedValue;
        }
        #endregion ----------------------------------------
        #region Method : ClearMyForm -----------------------
        /// <summary>
        /// Resets the controls only; callers that need a fresh record must replace
        /// RestInvoiceComment_Data themselves.
        /// </summary>
        private void ClearMyForm()
        {
            this.textBox1.Text = "";
            numericEditBox_PriceAddedValue.Value = 0;

        }
        #endregion ----------------------------------------
        #region Procedure ----------------------------------
        private void RestInvoiceCommentForm_Load(object sender, EventArgs e)
        {
            m_CommonDA = new CommonDA();
            // Both constructors already create the data access object, so this recreates it only
            // when it is null.
            if (this.m_RestInvoiceCommentDA == null)
            {
                this.m_RestInvoiceCommentDA = new RestInvoiceCommentDA();

            }
        }
        #endregion ----------------------------------------

        #region Method : Move ------------------------------
        /// <summary>
        /// Jumps to the grid's last row and reloads that record from the database by id instead of
        /// reading the grid cells; an empty grid does nothing.
        /// </summary>
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RestInvoiceCommentList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurrentRow = RestInvoiceCommentList.dv.CurrentRow.Index;
                // Setting CurrentCell is what moves CurrentRow, so the id read on the next line
                // comes from the newly selected row.
                RestInvoiceCommentList.dv.CurrentCell = RestInvoiceCommentList.dv.Rows[RestInvoiceCommentList.dv.RowCount - 1].Cells[RestInvoiceCommentList.ColumnSearch];
                int _Id = Convert.ToInt32(RestInvoiceCommentList.dv.CurrentRow.Cells["RestInvoiceCommentId"].Value);
                RestInvoiceCommentDATA myRestInvoiceCommentData = m_RestInvoiceCommentDA.GetById(_Id);
                RestInvoiceComment_Data = myRestInvoiceCommentData;
                FillForm(RestInvoiceComment_Data);
            }
        }
        /// <summary>
        /// Steps one row down; with 5 rows, index 2 moves to row 3, while index 4 (the last) does
        /// nothing, and so does a grid with no current row.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RestInvoiceCommentList.dv.CurrentRow != null)
            {
                int index = RestInvoiceCommentList.dv.CurrentRow.Index;
                if (index < RestInvoiceCommentList.dv.RowCount - 1)
                {
                    NewMode = false;
                    RestInvoiceCommentList.dv.CurrentCell = RestInvoiceCommentList.dv.Rows[index + 1].Cells[RestInvoiceCommentList.ColumnSearch];
                    int _Id = Convert.ToInt32(RestInvoiceCommentList.dv.CurrentRow.Cells["RestInvoiceCommentId"].Value);
                    RestInvoiceCommentDATA myRestInvoiceCommentData = m_RestInvoiceCommentDA.GetById(_Id);
                    RestInvoiceComment_Data = myRestInvoiceCommentData;
                    FillForm(RestInvoiceComment_Data);
                }
            }
        }
        /// <summary>
        /// Steps one row up; at index 0, or with no current row, nothing changes.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RestInvoiceCommentList.dv.CurrentRow != null)
            {
                int index = RestInvoiceCommentList.dv.CurrentRow.Index;
                if (index > 0)
                {
                    NewMode = false;
                    RestInvoiceCommentList.dv.CurrentCell = RestInvoiceCommentList.dv.Rows[index - 1].Cells[RestInvoiceCommentList.ColumnSearch];
                    int _Id = Convert.ToInt32(RestInvoiceCommentList.dv.CurrentRow.Cells["RestInvoiceCommentId"].Value);
                    RestInvoiceCommentDATA myRestInvoiceCommentData = m_RestInvoiceCommentDA.GetById(_Id);
                    RestInvoiceComment_Data = myRestInvoiceCommentData;
                    FillForm(RestInvoiceComment_Data);
                }
            }
        }
        /// <summary>
        /// Jumps to row 0 and reloads that record the same way as the last-row button.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (RestInvoiceCommentList.dv.RowCount > 0)
            {
                NewMode = false;
                int CurrentRow = RestInvoiceCommentList.dv.CurrentRow.Index;
                RestInvoiceCommentList.dv.CurrentCell = RestInvoiceCommentList.dv.Rows[0].Cells[RestInvoiceCommentList.ColumnSearch];
                int _Id = Convert.ToInt32(RestInvoiceCommentList.dv.CurrentRow.Cells["RestInvoiceCommentId"].Value);
                RestInvoiceCommentDATA myRestInvoiceCommentData = m_RestInvoiceCommentDA.GetById(_Id);
                RestInvoiceComment_Data = myRestInvoiceCommentData;
                FillForm(RestInvoiceComment_Data);

            }
        }
        #endregion --------------------------------------

        #region Method : Validation-------------------------
        /// <summary>
        /// Clears the error as soon as the text is non-blank; emptying the text does not set the
        /// error here, that only happens on save.
        /// </summary>
        private void textBox1_TextChanged(object sender, EventArgs e)
        {
            if (this.textBox1.Text.Trim() != "")
            {
                _Error = false;
                errorProvider1.SetError(textBox1, "");
            }
        }
        #endregion ----------------------------------------

        #region Event : Save Buttons ----------------------
        /// <summary>
        /// Saves and keeps the form open for another entry.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Whitespace-only text counts as blank, since "  " trims to "".
            if (this.textBox1.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox1, "لطفا توضیح را وارد کنید");
            }
            bool col = true;
            // Looks for an existing comment with exactly this text; single quotes are doubled for
            // the SQL literal, so O'K is sent as 'O''K'. The lookup runs even when the text is
            // blank.
            IList<RestInvoiceCommentDTO> mDAL_RestInvoiceCommentData = m_RestInvoiceCommentDA.FindDTO(" where RestInvoiceComment='" + this.textBox1.Text.Replace("'", "''") + "'");
            // Only inserts ask about duplicates; OK saves anyway, while Cancel leaves col false
            // and nothing is written.
            if (mDAL_RestInvoiceCommentData.Count > 0 && NewMode)
            {
                string Str_SecondQustion = "توضیح تكراري است . آيا ثبت شود ؟";
                DialogResult Result2 = MsgBox.ShowMessage(0, Str_SecondQustion, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (Result2 == DialogResult.OK)
                {
                    col = true;
                }
                else
                {
                    col = false;
                }
            }
            if (_Error == false)
            {
                if (col)
                {
                    // Holds the record's own id for updates; for inserts it is replaced by the id
                    // Insert returns, and either value is then used to find the row after the
                    // requery.
                    int _Id = RestInvoiceComment_Data.RestInvoiceCommentId;
                    RestInvoiceComment_Data.RestInvoiceComment = this.SafeFarsiStr(this.textBox1.Text);
                    // The box allows no decimal digits, so the stored amount is a whole number.
                    RestInvoiceComment_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);
                    if (NewMode == true)
                    {
                        _Id = m_RestInvoiceCommentDA.Insert(RestInvoiceComment_Data);
                    }
                    else
                    {
                        int updateRowCount = 0;
                        // A nonzero updateRowCount shows the message that another user changed the
                        // record; the handler still goes on to refresh the grid and clear the
                        // form.
                        m_RestInvoiceCommentDA.Update(RestInvoiceComment_Data,out updateRowCount);
                        if (updateRowCount != 0)
                        {
                            System.Windows.Forms.MessageBox.Show("توضیح مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیح ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // Later saves insert, because the record object is about to be replaced
                        // with an empty one.
                        NewMode = true;
                    }
                    // Rebinds the grid with the list's filter, then " Order by ", ColumnSearch and
                    // _SortMode, so the saved row appears in the user's current filter and sort
                    // order.
                    RestInvoiceCommentList.dv.DataSource = m_RestInvoiceCommentDA.FindDTO(RestInvoiceCommentList.myWhereStr + " Order by " + RestInvoiceCommentList.ColumnSearch + RestInvoiceCommentList._SortMode);
                    // Searches for the saved id and selects and scrolls to it; if the filter
                    // leaves it out, the grid keeps the selection it got when rebound.
                    for (int i = 0; i < RestInvoiceCommentList.dv.RowCount; i++)
                    {
                        if (Convert.ToInt32(RestInvoiceCommentList.dv.Rows[i].Cells["RestInvoiceCommentId"].Value) == _Id)
                        {
                            RestInvoiceCommentList.dv.CurrentCell = RestInvoiceCommentList.dv.Rows[i].Cells[RestInvoiceCommentList.ColumnSearch];
                            RestInvoiceCommentList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                    // A fresh record plus NewMode true makes the next entry an insert.
                    this.ClearMyForm();
                    RestInvoiceComment_Data = new RestInvoiceCommentDATA();
                    textBox1.Select();
                }


            }
        }
        /// <summary>
        /// Same save steps as uiButton1, except that it closes the form afterwards instead of
        /// clearing it; a blank text or a cancelled duplicate prompt leaves the form open.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            if (this.textBox1.Text.Trim() != "")
            {
                _Error = false;
            }
            else
            {
                _Error = true;
                errorProvider1.SetError(textBox1, "لطفا توضیح را وارد کنید");
            }
            bool col = true;
            IList<RestInvoiceCommentDTO> mDAL_RestInvoiceCommentData = m_RestInvoiceCommentDA.FindDTO(" where RestInvoiceComment='" + this.textBox1.Text.Replace("'", "''") + "'");
            if (mDAL_RestInvoiceCommentData.Count > 0 && NewMode)
            {
                string Str_SecondQustion = "توضیح تكراري است . آيا ثبت شود ؟";
                DialogResult Result2 = MsgBox.ShowMessage(0, Str_SecondQustion, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                    MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                     MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);
                if (Result2 == DialogResult.OK)
                {
                    col = true;
                }
                else
                {
                    col = false;
                }
            }

            if (_Error == false)
            {
                if (col)
                {
                    int _Id = RestInvoiceComment_Data.RestInvoiceCommentId;
                    RestInvoiceComment_Data.RestInvoiceComment = this.SafeFarsiStr(this.textBox1.Text);
                    RestInvoiceComment_Data.PriceAddedValue = Convert.ToDecimal(numericEditBox_PriceAddedValue.Value);
                    if (NewMode == true)
                    {
                        _Id = m_RestInvoiceCommentDA.Insert(RestInvoiceComment_Data);
                        int CurrentRow = RestInvoiceCommentList.dv.RowCount;
                    }
                    else
                    {
                        int updateRowCount = 0;
                        m_RestInvoiceCommentDA.Update(RestInvoiceComment_Data, out updateRowCount);
                        if (updateRowCount != 0)
                        {
                            System.Windows.Forms.MessageBox.Show("توضیح مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح توضیح ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        int CurrentRow = RestInvoiceCommentList.dv.CurrentRow.Index;
                        NewMode = true;
                    }
                    RestInvoiceCommentList.dv.DataSource = m_RestInvoiceCommentDA.FindDTO(RestInvoiceCommentList.myWhereStr + " Order by " + RestInvoiceCommentList.ColumnSearch + RestInvoiceCommentList._SortMode);
                    for (int i = 0; i < RestInvoiceCommentList.dv.RowCount; i++)
                    {
                        if (Convert.ToInt32(RestInvoiceCommentList.dv.Rows[i].Cells["RestInvoiceCommentId"].Value) == _Id)
                        {
                            RestInvoiceCommentList.dv.CurrentCell = RestInvoiceCommentList.dv.Rows[i].Cells[RestInvoiceCommentList.ColumnSearch];
                            RestInvoiceCommentList.dv.FirstDisplayedScrollingRowIndex = i;
                            break;
                        }
                    }
                    // Reached only after a completed insert or update.
                    this.Close();
                }
            }
        }
        #endregion ----------------------------------------

        #region Event : Key Down----------------------------
        /// <summary>
        /// Enter moves focus to the save-and-stay button rather than saving, so a second Enter
        /// press clicks it.
        /// </summary>
        private void textBox1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.uiButton1.Select();
            }
        }


        #region Designer
        /// <summary>
        /// Disposes the designer container, which owns errorProvider1, before the base form
        /// disposes itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Wires the click, text, key and load handlers above; textBox1 takes at most 50 characters
        /// and the price box starts at 0 with no decimal digits.
        /// </summary>
        void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_PriceAddedValue = new Janus.Windows.GridEX.EditControls.NumericEditBox();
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
            this.uiGroupBox1.Controls.Add(this.textBox1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(525, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.uiGroupBox2.Size = new System.Drawing.Size(525, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(148, 15);
            this.uiButton2.Size = new System.Drawing.Size(132, 37);
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 14);
            this.uiButton1.Size = new System.Drawing.Size(132, 38);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(40, 38);
            this.textBox1.MaxLength = 50;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(338, 23);
            this.textBox1.TabIndex = 3;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(399, 41);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(73, 21);
            this.label1.TabIndex = 2;
            this.label1.Text = "متن توضیح :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(122, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(350, 21);
            this.label2.TabIndex = 4;
            this.label2.Text = "در صورت انتخاب در فاکتور فروش ، مبلغ زیر به فاکتور اضافه گردد";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PriceAddedValue
            // 
            this.numericEditBox_PriceAddedValue.DecimalDigits = 0;
            this.numericEditBox_PriceAddedValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_PriceAddedValue.Location = new System.Drawing.Point(40, 111);
            this.numericEditBox_PriceAddedValue.Name = "numericEditBox_PriceAddedValue"; 
            this.numericEditBox_PriceAddedValue.Size = new System.Drawing.Size(159, 33);
            this.numericEditBox_PriceAddedValue.TabIndex = 5;
            this.numericEditBox_PriceAddedValue.Text = "0";
            this.numericEditBox_PriceAddedValue.UseCompatibleTextRendering = true;
            this.numericEditBox_PriceAddedValue.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_PriceAddedValue_KeyPress);
            // 
            // RestInvoiceCommentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(525, 307);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RestInvoiceCommentForm";
            this.Text = "RestInvoiceCommentForm";
            this.Load += new System.EventHandler(this.RestInvoiceCommentForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion ----------------------------------------

        #endregion

        /// <summary>
        /// Swallows minus, plus and space keystrokes, so a sign or a blank can't be typed into the
        /// amount.
        /// </summary>
        private void numericEditBox_PriceAddedValue_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+' || e.KeyChar == ' ')
            {
                e.Handled = true;
            }
        }
    }
}
