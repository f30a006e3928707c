/*
 * Handles adding and editing a single brand record against the grid that BrandList exposes as the
 * static BrandList.dv. The parameterless constructor starts in new mode with a proposed code from
 * RetMaxBrandCode; the other constructor starts in edit mode on the BrandDATA it is given. The
 * navigation buttons move the grid's current row, switch to edit mode and reload that row through
 * GetById. Both save buttons run the same checks: required fields first, then duplicate name (the
 * user may confirm) and duplicate code (always blocks). They then Insert or Update, rebind the
 * grid with its current filter and sort, and reselect the saved row; uiButton1 clears the form for
 * the next entry and uiButton2 closes it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    public class BrandForm : BaseForm1
    {
        /// <summary>
        /// Designer container that owns errorProvider1 and is released in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_BrandCode;
        private System.Windows.Forms.TextBox textBox_BrandName;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Shows the "required field" marks beside the text boxes; the TextChanged handlers clear
        /// them.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Record being created or edited; its BrandName and BrandCode are overwritten from the
        /// text boxes on save, and its BrandId is used to exclude the record from its own duplicate
        /// checks in edit mode.
        /// </summary>
        public BrandDATA Brand_Data;
        /// <summary>
        /// Data-access object for brands used for lookups, duplicate queries, Insert and Update.
        /// </summary>
        private BrandDA m_BrandDA;
        /// <summary>
        /// Set by a save handler when a required field is blank; each place that sets it also
        /// returns.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// True means a save calls Insert and the duplicate queries search all brands; false means
        /// a save calls Update and the queries skip Brand_Data.BrandId.
        /// </summary>
        private bool NewMode;

        //dispose form
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit dispose, not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        //init form
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_BrandCode = new System.Windows.Forms.TextBox();
            this.textBox_BrandName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            //
            // uiGroupBox1
            //
            this.uiGroupBox1.Controls.Add(this.textBox_BrandCode);
            this.uiGroupBox1.Controls.Add(this.textBox_BrandName);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(430, 152);
            //
            // uiGroupBox2
            //
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 211);
            this.uiGroupBox2.Size = new System.Drawing.Size(430, 67);
            //
            // uiButton2
            //
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            //
            // uiButton1
            //
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            //
            // textBox_BrandCode
            //
            this.textBox_BrandCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BrandCode.Location = new System.Drawing.Point(185, 81);
            this.textBox_BrandCode.MaxLength = 20;
            this.textBox_BrandCode.Name = "textBox_BrandCode";
            this.textBox_BrandCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_BrandCode.Size = new System.Drawing.Size(112, 27);
            this.textBox_BrandCode.TabIndex = 7;
            this.textBox_BrandCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_BrandCode.TextChanged += new System.EventHandler(this.textBox_BrandCode_TextChanged);
            //
            // textBox_BrandName
            //
            this.textBox_BrandName.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_BrandName.Location = new System.Drawing.Point(29, 48);
            this.textBox_BrandName.MaxLength = 50;
            this.textBox_BrandName.Name = "textBox_BrandName";
            this.textBox_BrandName.Size = new System.Drawing.Size(268, 27);
            this.textBox_BrandName.TabIndex = 6;
            this.textBox_BrandName.TextChanged += new System.EventHandler(this.textBox_BrandName_TextChanged);
            //
            // label2
            //
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(303, 87);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "کد برند :";
            this.label2.UseCompatibleTextRendering = true;
            //
            // label1
            //
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(303, 51);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "نام برند :";
            this.label1.UseCompatibleTextRendering = true;
            //
            // errorProvider1
            //
            this.errorProvider1.ContainerControl = this;
            //
            // BrandForm
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(430, 278);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "BrandForm";
            this.Text = "BrandForm";
            this.Load += new System.EventHandler(this.BrandForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
        //--------------------------------------------
        //--------------------------------------------        
        //set mode as new
        public BrandForm()
        {
            // New-entry mode: a fresh BrandDATA is created so the save handlers fill and insert
            // it.
            InitializeComponent();
            this.NewMode = true;
            m_BrandDA = new BrandDA();
            this.Text = "معرفي برند";
            Brand_Data = new BrandDATA();
            // Prefills the code box with the value returned by RetMaxBrandCode; the user may still
            // change it, and the duplicate-code check runs on whatever is there at save time.
            textBox_BrandCode.Text = m_BrandDA.RetMaxBrandCode();
            // Puts the caret in the name box so typing starts there.
            textBox_BrandName.Select();
        }
        //--------------------------------------------
        //--------------------------------------------        
        //set mode as edit and set fields read from formlist
        public BrandForm(BrandDATA Brand)
        {
            // Edit mode: the passed object itself becomes Brand_Data, so saving writes the changed
            // name and code into that same instance before Update.
            InitializeComponent();
            NewMode = false;
            this.Text = "اصلاح برند";
            m_BrandDA = new BrandDA();
            // Brand_Data must be non-null here, since its properties are read on the next lines.
            Brand_Data = Brand;
            textBox_BrandName.Text = Brand_Data.BrandName;
            textBox_BrandCode.Text = Brand_Data.BrandCode;
            textBox_BrandName.Select();
        }
        //--------------------------------------------
        //--------------------------------------------        
        //load form
        private void BrandForm_Load(object sender, System.EventArgs e)
        {
        }
        //--------------------------------------------
        //--------------------------------------------        
        //goto last
        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // Works only when the grid has rows; on an empty grid the click does nothing.
            if (BrandList.dv.RowCount > 0)
            {
                NewMode = false;
                // Moving CurrentCell moves CurrentRow, which the next line reads; for example,
                // with 5 rows this selects index 4.
                BrandList.dv.CurrentCell = BrandList.dv.Rows[BrandList.dv.RowCount - 1].Cells["BrandName"];
                int I = Convert.ToInt32(BrandList.dv.CurrentRow.Cells["BrandId"].Value);
                // The record is reloaded by id instead of copied from the grid cells, so the form
                // shows the stored values.
                Brand_Data = m_BrandDA.GetById(I);
                textBox_BrandName.Text = Brand_Data.BrandName;
                textBox_BrandCode.Text = Brand_Data.BrandCode;
            }
        }
        //--------------------------------------------
        //--------------------------------------------        
        //goto next
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            // Needs a current row to know where to step from; with no selection nothing happens.
            if (BrandList.dv.CurrentRow != null)
            {
                int I = BrandList.dv.CurrentRow.Index;
                // Stops at the last row: with 5 rows and the current index at 4, the test 4 < 4
                // fails and nothing changes.
                if (I < BrandList.dv.RowCount - 1)
                {
                    // Any record reached by navigation is treated as existing, so the next save
                    // updates it.
                    NewMode = false;
                    BrandList.dv.CurrentCell = BrandList.dv.Rows[I + 1].Cells["BrandName"];
                    int I1 = Convert.ToInt32(BrandList.dv.CurrentRow.Cells["BrandId"].Value);
                    Brand_Data = m_BrandDA.GetById(I1);
                    textBox_BrandName.Text = Brand_Data.BrandName;
                    textBox_BrandCode.Text = Brand_Data.BrandCode;
                }
            }
        }
        //--------------------------------------------
        //--------------------------------------------        
        //goto previous
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            if (BrandList.dv.CurrentRow != null)
            {
                int I = BrandList.dv.CurrentRow.Index;
                // Stops at the first row: at index 0 there is no previous row to move to.
                if (I > 0)
                {
                    NewMode = false;
                    BrandList.dv.CurrentCell = BrandList.dv.Rows[I - 1].Cells["BrandName"];
                    int I1 = Convert.ToInt32(BrandList.dv.CurrentRow.Cells["BrandId"].Value);
                    Brand_Data = m_BrandDA.GetById(I1);
                    textBox_BrandName.Text = Brand_Data.BrandName;
                    textBox_BrandCode.Text = Brand_Data.BrandCode;
                }
            }

        }
        //--------------------------------------------
        //--------------------------------------------        
        //go to first
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            // Same steps as Last, but targets row 0.
            if (BrandList.dv.RowCount > 0)
            {
                NewMode = false;
                BrandList.dv.CurrentCell = BrandList.dv.Rows[0].Cells["BrandName"];
                int I = Convert.ToInt32(BrandList.dv.CurrentRow.Cells["BrandId"].Value);
                Brand_Data = m_BrandDA.GetById(I);
                textBox_BrandName.Text = Brand_Data.BrandName;
                textBox_BrandCode.Text = Brand_Data.BrandCode;
            }

        }
        //--------------------------------------------
        //--------------------------------------------        
        //store
        private void uiButton1_Click(object sender, EventArgs e)
        {
            // Save-and-continue: validates, saves, refreshes the grid, then empties the form for
            // another entry.
            _Error = false;
            // The name is required; whitespace alone counts as empty. The handler returns before
            // any database query.
            if (textBox_BrandName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_BrandName, "لطفا نام برند را وارد كنيد ");
                _Error = true;
                return;
            }
            // The code is required as well and is checked only after the name passes, so only one
            // error mark is shown at a time.
            if (textBox_BrandCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_BrandCode, "لطفا کد برند را وارد کنید");
                return;
            }
            bool _result = true;

            //اگر تازه وارد شده باشد
            if (NewMode)
            {
                IList<BrandDTO> FL;
                // Looks for any brand with the same trimmed name. Single quotes are doubled so the
                // text fits inside the quoted literal of the where clause.
                FL = m_BrandDA.FindDTO(" where BrandName='" + textBox_BrandName.Text.Trim().Replace("'", "''") + "'");
                // A duplicate name is allowed if the user confirms with OK; Cancel sets _result to
                // false, which skips the code check and the save without returning.
                if (FL.Count > 0)
                {
                    string Mymessage = "نام برند تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, Mymessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        _result = true;
                    }
                    else
                    {
                        _result = false;
                    }

                }
                if (_result == true)
                {
                    IList<BrandDTO> FLCode;
                    // The code is matched as typed, without Trim. A match shows a notice and
                    // returns, so a duplicate code can never be saved.
                    FLCode = m_BrandDA.FindDTO(" where BrandCode='" + textBox_BrandCode.Text.Replace("'", "''") + "'");
                    if (FLCode.Count > 0)
                    {
                        string Mymessage1 = "کد برند تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, Mymessage1, " ", "تایید", "", "", MessageBoxButtons.OK,MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);       
                        _result = false;
                        return;
                    }
                }
            }
            //اگر قبلا وارد شده باشد
            else
            {
                IList<BrandDTO> FL;
                // In edit mode the record's own id is excluded, so keeping the same name is not a
                // duplicate. For BrandId 7 the clause begins " where BrandId <> 7 AND BrandName=".
                FL = m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + " AND BrandName='" + textBox_BrandName.Text.Replace("'", "''") + "'");
                if (FL.Count > 0)
                {
                    string Mymessage = "نام برند تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, Mymessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        _result = true;
                    }
                    else
                    {
                        _result = false;
                    }

                }
                if (_result == true)
                {
                    IList<BrandDTO> FLCode;
                    // The same exclusion of the record's own id applies to the code check.
                    FLCode = m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + " AND BrandCode='" + textBox_BrandCode.Text.Replace("'", "''") + "'");
                    if (FLCode.Count > 0)
                    {
                        string Mymessage1 = "کد برند تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, Mymessage1, " ", "تایید", "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        _result = false;
                        return;
                    }
                }

            }
            // Every branch that sets _Error has already returned, so reaching this point means
            // both fields were filled; _result then decides whether to save.
            if (!_Error)
            {
                if (_result)
                {
                    // The id is captured before Insert or Update; after the rebind, the loop below
                    // selects the grid row whose BrandId equals this value.
                    int TmpId = Brand_Data.BrandId;
                    // Both values pass through SafeFarsiStr, so what is stored may differ from the
                    // raw text box contents.
                    Brand_Data.BrandName = SafeFarsiStr(textBox_BrandName.Text);
                    Brand_Data.BrandCode = SafeFarsiStr(textBox_BrandCode.Text);            
                    if (NewMode == true)
                    {
                        m_BrandDA.Insert(Brand_Data);
                    }
                    else
                    {
                        int NetWorkCode = 0;
                        // A non-zero NetWorkCode leads to a notice that another user has changed
                        // the brand. The handler still goes on to refresh the grid and reset the
                        // form.
                        m_BrandDA.Update(Brand_Data, out NetWorkCode);
                        if (NetWorkCode != 0)
                        {
                            MessageBox.Show("برند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح برند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        // After an update the form falls back to new mode, matching the fresh
                        // Brand_Data assigned below.
                        NewMode = true;
                    }
                    // Rebinds the grid using BrandList's current filter (myWhereStr), sort column
                    // (ColumnSearch) and direction (_SortMode), so the list keeps the view the
                    // user had.
                    BrandList.dv.DataSource = m_BrandDA.FindDTO(BrandList.myWhereStr + " order by " + BrandList.ColumnSearch + BrandList._SortMode);
                    for (int k = 0; k < BrandList.dv.RowCount; k++)
                    {
                        // Scans rows for the saved id; if none matches, the loop ends and the
                        // selection is whatever the rebind left.
                        if (Convert.ToInt32(BrandList.dv.Rows[k].Cells["BrandId"].Value) == TmpId)
                        {
                            // Selecting a cell in the sort column moves the current row there, and
                            // the next line scrolls it to the top of the view.
                            BrandList.dv.CurrentCell = BrandList.dv.Rows[k].Cells[BrandList.ColumnSearch];
                            BrandList.dv.FirstDisplayedScrollingRowIndex = k;
                            break;
                        }
                    }

                    textBox_BrandName.Text = "";
                    textBox_BrandCode.Text = "";
                    // A new BrandDATA replaces the saved one, so the next save in this form
                    // inserts a separate record.
                    Brand_Data = new BrandDATA();
                    textBox_BrandName.Select();
                }
            }

        }
        //--------------------------------------------
        //--------------------------------------------        
        //delete error provider
        private void textBox_BrandName_TextChanged(object sender, System.EventArgs e)
        {
            // Clears the mark only when the name is non-blank; blanking the box again leaves no
            // new mark until the next save attempt.
            if (textBox_BrandName.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_BrandName, "");
            }
        }
        //--------------------------------------------
        //--------------------------------------------        
        //store andd close form
        private void uiButton2_Click(object sender, EventArgs e)
        {
            // Save-and-close: same validation, duplicate checks, save and grid refresh as
            // uiButton1, but the form closes instead of resetting.
            _Error = false;
            if (textBox_BrandName.Text.Trim() == "")
            {
                errorProvider1.SetError(textBox_BrandName, "لطفا نام برند را وارد كنيد ");
                _Error = true;
                return;
            }
            if (textBox_BrandCode.Text.Trim() == "")
            {
                _Error = true;
                errorProvider1.SetError(textBox_BrandCode, "لطفا کد برند را وارد کنید");
                return;
            }
            bool _result = true;

            //اگر تازه وارد شده باشد
            if (NewMode)
            {
                IList<BrandDTO> FL;
                // Duplicate-name lookup for a new brand, with the name trimmed and quotes doubled
                // as in uiButton1.
                FL = m_BrandDA.FindDTO(" where BrandName='" + textBox_BrandName.Text.Trim().Replace("'", "''") + "'");
                if (FL.Count > 0)
                {
                    string Mymessage = "نام برند تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, Mymessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        _result = true;
                    }
                    else
                    {
                        _result = false;
                    }

                }
                if (_result == true)
                {
                    IList<BrandDTO> FLCode;
                    // A duplicate code shows a notice and returns, so the form stays open for
                    // correction.
                    FLCode = m_BrandDA.FindDTO(" where BrandCode='" + textBox_BrandCode.Text.Replace("'", "''") + "'");
                    if (FLCode.Count > 0)
                    {
                        string Mymessage1 = "کد برند تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, Mymessage1, " ", "تایید", "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);       
                        _result = false;
                        return;
                    }
                }
            }
            //اگر قبلا وارد شده باشد
            else
            {
                IList<BrandDTO> FL;
                // Edit-mode name lookup that excludes the record's own BrandId.
                FL = m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + " AND BrandName='" + textBox_BrandName.Text.Replace("'", "''") + "'");
                if (FL.Count > 0)
                {
                    string Mymessage = "نام برند تكراري است . آيا ثبت شود ؟";
                    if (MsgBox.ShowMessage(0, Mymessage, " ", "بله", "خیر", "", MessageBoxButtons.OKCancel,
                          MessageBoxIcon.Question, MessageBoxDefaultButton.Button1,
                          MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading) == DialogResult.OK)
                    {
                        _result = true;
                    }
                    else
                    {
                        _result = false;
                    }

                }
                if (_result == true)
                {
                    IList<BrandDTO> FLCode;
                    // Edit-mode code lookup that excludes the record's own BrandId.
                    FLCode = m_BrandDA.FindDTO(" where BrandId <> " + Brand_Data.BrandId + " AND BrandCode='" + textBox_BrandCode.Text.Replace("'", "''") + "'");
                    if (FLCode.Count > 0)
                    {
                        string Mymessage1 = "کد برند تكراري است . لطفا اصلاح فرمایید";
                        MsgBox.ShowMessage(0, Mymessage1, " ", "تایید", "", "", MessageBoxButtons.OK,
                              MessageBoxIcon.Exclamation, MessageBoxDefaultButton.Button1,
                              MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading);

                        _result = false;
                        return;
                    }
                }

            }
            if (!_Error)
            {
                if (_result)
                {
                    // Id captured before saving, used below to reselect the row.
                    int TmpId = Brand_Data.BrandId;
                    Brand_Data.BrandName = SafeFarsiStr(textBox_BrandName.Text);
                    Brand_Data.BrandCode = SafeFarsiStr(textBox_BrandCode.Text);            
                    if (NewMode == true)
                    {
                        m_BrandDA.Insert(Brand_Data);
                    }
                    else
                    {
                        int NetWorkCode = 0;
                        // A non-zero NetWorkCode triggers the other-user notice; the grid refresh
                        // and Close still follow.
                        m_BrandDA.Update(Brand_Data, out NetWorkCode);
                        if (NetWorkCode != 0)
                        {
                            MessageBox.Show("برند مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح برند ، فرم مربوطه را مجددا باز نمایید", "خطای شبکه ");
                        }
                        NewMode = true;
                    }
                    // Rebinds the grid with the list's current filter and ordering before the form
                    // closes.
                    BrandList.dv.DataSource = m_BrandDA.FindDTO(BrandList.myWhereStr + " order by " + BrandList.ColumnSearch + BrandList._SortMode);
                    for (int k = 0; k < BrandList.dv.RowCount; k++)
                    {
                        if (Convert.ToInt32(BrandList.dv.Rows[k].Cells["BrandId"].Value) == TmpId)
                        {
                            BrandList.dv.CurrentCell = BrandList.dv.Rows[k].Cells[BrandList.ColumnSearch];
                            BrandList.dv.FirstDisplayedScrollingRowIndex = k;
                            break;
                        }
                    }
                    // Closes only after a save; a blank field, a cancelled duplicate-name prompt
                    // or a duplicate code leaves the form open.
                    Close();
                }
            }

        }

        //--------------------------------------------
        //--------------------------------------------        
        //delete error provider
        private void textBox_BrandCode_TextChanged(object sender, System.EventArgs e)
        {
            // Same rule as the name box: the mark is removed only once the code text is non-blank.
            if (textBox_BrandCode.Text.Trim() != "")
            {
                errorProvider1.SetError(textBox_BrandCode, "");
            }

        }

    }
}
