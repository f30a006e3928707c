/*
 * Creates or edits one cake record (code, name, price, active flag and picture) and keeps the grid
 * in CakeList in step with what is saved. The parameterless constructor starts in new mode with an
 * empty CakeDATA. The other constructor takes an existing record, fills the controls through
 * FillForm and shows toolStrip1. The navigator overrides move the current row of CakeList.dv and
 * reload that row's record by CakeId through CakeDA. Both save buttons validate, ask before saving
 * a duplicate code or name in new mode, call Insert or Update, reload the grid and reselect the
 * saved row; one then clears the form for another entry and the other closes it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Telbelor.DA;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Telbelor.WinUI.Lists;

namespace Telbelor.WinUI.Forms
{
    /// <summary>
    /// BaseForm1 supplies uiGroupBox1, uiGroupBox2, uiButton1, uiButton2, toolStrip1 and the
    /// navigator click handlers overridden below; InitializeComponent here only places and wires
    /// those inherited controls.
    /// </summary>
    public class CakeForm : BaseForm1
    {
        #region Components

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TextBox textBox_CakeName;
        private System.Windows.Forms.TextBox textBox_CakeCode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.Button button_DeleteImage;
        private System.Windows.Forms.Button button_LoadImage;
        /// <summary>
        /// Marks a blank code or name box during a save; the TextChanged handlers remove the mark
        /// once the box has non-blank text.
        /// </summary>
        private System.Windows.Forms.ErrorProvider errorProvider1;
        /// <summary>
        /// Filter, folder and file name are reset on every use in button_LoadImage_Click, so the
        /// designer settings are only defaults.
        /// </summary>
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        /// <summary>
        /// Holds the price as a whole number (DecimalDigits 0, MaxLength 13); its KeyPress handler
        /// also blocks sign keys.
        /// </summary>
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.Label label3;

        #endregion Components

        // Variables

        #region Variables

        private CakeDA m_CakeDA;
        /// <summary>
        /// Receives the control values on save. In edit mode it is the caller's own instance, so
        /// saving writes the new values into that object as well.
        /// </summary>
        public CakeDATA Cake_Data;

        /// <summary>
        /// Set when the code or name is blank; each save recomputes it from scratch before deciding
        /// whether to write.
        /// </summary>
        private bool _Error = false;
        /// <summary>
        /// Chooses Insert or Update on save and whether duplicate prompts appear; navigation sets
        /// it false and a completed update sets it true.
        /// </summary>
        private bool NewMode = false;

        #endregion Variables

        // Dispose
        #region Dispose

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Dispose

        // InitializeComponent

        #region InitializeComponent

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            label2 = new Label();
            textBox_CakeCode = new TextBox();
            textBox_CakeName = new TextBox();
            checkBox1 = new CheckBox();
            uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            button_DeleteImage = new Button();
            button_LoadImage = new Button();
            pictureBox1 = new PictureBox();
            errorProvider1 = new ErrorProvider(components);
            openFileDialog1 = new OpenFileDialog();
            numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            label3 = new Label();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).BeginInit();
            uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox2).BeginInit();
            uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox3).BeginInit();
            uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
            SuspendLayout();
            // 
            // uiGroupBox1
            // 
            uiGroupBox1.Controls.Add(numericEditBox_Price);
            uiGroupBox1.Controls.Add(label3);
            uiGroupBox1.Controls.Add(uiGroupBox3);
            uiGroupBox1.Controls.Add(checkBox1);
            uiGroupBox1.Controls.Add(textBox_CakeName);
            uiGroupBox1.Controls.Add(textBox_CakeCode);
            uiGroupBox1.Controls.Add(label2);
            uiGroupBox1.Controls.Add(label1);
            uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            uiGroupBox1.Size = new Size(442, 503);
            // 
            // uiGroupBox2
            // 
            uiGroupBox2.Location = new System.Drawing.Point(0, 562);
            uiGroupBox2.Size = new Size(442, 68);
            // 
            // uiButton2
            // 
            uiButton2.Location = new System.Drawing.Point(148, 13);
            uiButton2.Size = new Size(132, 46);
            uiButton2.Click += uiButton2_Click;
            // 
            // uiButton1
            // 
            uiButton1.Location = new System.Drawing.Point(6, 12);
            uiButton1.Size = new Size(132, 47);
            uiButton1.Click += uiButton1_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(343, 18);
            label1.Name = "label1";
            label1.Size = new Size(47, 21);
            label1.TabIndex = 0;
            label1.Text = "کد کیک";
            label1.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(343, 57);
            label2.Name = "label2";
            label2.Size = new Size(49, 21);
            label2.TabIndex = 1;
            label2.Text = "نام کیک";
            label2.UseCompatibleTextRendering = true;
            // 
            // textBox_CakeCode
            // 
            textBox_CakeCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            textBox_CakeCode.Location = new Point(227, 12);
            textBox_CakeCode.MaxLength = 18;
            textBox_CakeCode.Name = "textBox_CakeCode";
            textBox_CakeCode.Size = new Size(105, 33);
            textBox_CakeCode.TabIndex = 2;
            textBox_CakeCode.TextChanged += textBox_CakeCode_TextChanged;
            textBox_CakeCode.KeyDown += textBox_CakeCode_KeyDown;
            // 
            // textBox_CakeName
            // 
            textBox_CakeName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            textBox_CakeName.Location = new Point(12, 49);
            textBox_CakeName.MaxLength = 200;
            textBox_CakeName.Name = "textBox_CakeName";
            textBox_CakeName.Size = new Size(320, 33);
            textBox_CakeName.TabIndex = 3;
            textBox_CakeName.TextChanged += textBox_CakeName_TextChanged;
            textBox_CakeName.KeyDown += textBox_CakeName_KeyDown;
            // 
            // checkBox1
            // 
            checkBox1.AutoSize = true;
            checkBox1.Location = new Point(29, 99);
            checkBox1.Name = "checkBox1";
            checkBox1.Size = new Size(48, 22);
            checkBox1.TabIndex = 4;
            checkBox1.Text = "فعال";
            checkBox1.UseCompatibleTextRendering = true;
            checkBox1.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox3
            // 
            uiGroupBox3.Controls.Add(button_DeleteImage);
            uiGroupBox3.Controls.Add(button_LoadImage);
            uiGroupBox3.Controls.Add(pictureBox1);
            uiGroupBox3.Location = new Point(12, 127);
            uiGroupBox3.Name = "uiGroupBox3";
            uiGroupBox3.Size = new Size(417, 371);
            uiGroupBox3.TabIndex = 5;
            uiGroupBox3.Text = "عکس کیک   ";
            // 
            // button_DeleteImage
            // 
            button_DeleteImage.Location = new Point(17, 22);
            button_DeleteImage.Name = "button_DeleteImage";
            button_DeleteImage.Size = new Size(143, 41);
            button_DeleteImage.TabIndex = 3;
            button_DeleteImage.Text = "حذف عکس";
            button_DeleteImage.UseCompatibleTextRendering = true;
            button_DeleteImage.UseVisualStyleBackColor = true;
            button_DeleteImage.Click += button_DeleteImage_Click;
            // 
            // button_LoadImage
            // 
            button_LoadImage.Location = new Point(177, 22);
            button_LoadImage.Name = "button_LoadImage";
            button_LoadImage.Size = new Size(143, 41);
            button_LoadImage.TabIndex = 2;
            button_LoadImage.Text = "معرفی عکس";
            button_LoadImage.UseCompatibleTextRendering = true;
            button_LoadImage.UseVisualStyleBackColor = true;
            button_LoadImage.Click += button_LoadImage_Click;
            // 
            // pictureBox1
            // 
            pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            pictureBox1.Location = new Point(6, 69);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(405, 313);
            pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            pictureBox1.TabIndex = 0;
            pictureBox1.TabStop = false;
            // 
            // errorProvider1
            // 
            errorProvider1.ContainerControl = this;
            // 
            // openFileDialog1
            // 
            openFileDialog1.FileName = "openFileDialog1";
            // 
            // numericEditBox_Price
            // 
            numericEditBox_Price.DecimalDigits = 0;
            numericEditBox_Price.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 178);
            numericEditBox_Price.Location = new Point(120, 88);
            numericEditBox_Price.MaxLength = 13;
            numericEditBox_Price.Name = "numericEditBox_Price";
            numericEditBox_Price.Size = new Size(212, 33);
            numericEditBox_Price.TabIndex = 16;
            numericEditBox_Price.Text = "0";
            numericEditBox_Price.UseCompatibleTextRendering = true;
            numericEditBox_Price.Click += numericEditBox_Pardakhti_Click;
            numericEditBox_Price.KeyPress += numericEditBox_Price_KeyPress;
            numericEditBox_Price.KeyDown += numericEditBox_Price_KeyDown;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new Point(343, 94);
            label3.Name = "label3";
            label3.Size = new Size(80, 21);
            label3.TabIndex = 15;
            label3.Text = "قیمت هر کیلو";
            label3.UseCompatibleTextRendering = true;
            // 
            // CakeForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new Size(442, 630);
            Margin = new Padding(6);
            Name = "CakeForm";
            Text = "CakeForm";
            Load += CakeForm_Load;
            ((System.ComponentModel.ISupportInitialize)uiGroupBox1).EndInit();
            uiGroupBox1.ResumeLayout(false);
            uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)uiGroupBox2).EndInit();
            uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)uiGroupBox3).EndInit();
            uiGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion InitializeComponent

        // ****************************** Ctor

        #region Ctor

        // New Mode
        public CakeForm()
        {
            // Must run first, because every following line uses controls that InitializeComponent
            // creates.
            InitializeComponent();

            NewMode = true;
            Cake_Data = new CakeDATA();
            m_CakeDA = new CakeDA();
            Text = "معرفی کیک جدید";

            // New records default to active; ClearMyForm restores the same default after each
            // save.
            checkBox1.Checked = true;

            // Focus starts on the code box; Enter then moves through code, name, price and finally
            // the first save button.
            textBox_CakeCode.Select();
        }

        // Edit Mode
        public CakeForm(CakeDATA myCakedata)
        {
            InitializeComponent();

            NewMode = false;

            m_CakeDA = new CakeDA();

            // The record is kept, not replaced by a fresh object, so the update later targets its
            // CakeId.
            Cake_Data = myCakedata;
            Text = "اصلاح مشخصات کیک";
            // toolStrip1 is made visible only here in edit mode; the parameterless constructor
            // does not change it.
            toolStrip1.Visible = true;

            FillForm(Cake_Data);

            textBox_CakeCode.Select();
        }

        #endregion Ctor

        // Method

        #region Method

        private void FillForm(CakeDATA myCakedata)
        {
            // Copies each field straight into its control; the price is set through Value rather
            // than Text.
            textBox_CakeCode.Text = myCakedata.CakeCode;
            textBox_CakeName.Text = myCakedata.CakeName;
            checkBox1.Checked = myCakedata.IsActive;
            numericEditBox_Price.Value = myCakedata.Price;
            // Image Show from Databse
            if (myCakedata.CakeImage != null)
            {
                // The stream stays open because Image.FromStream needs it for as long as the image
                // is used. A null CakeImage clears the picture so one record's image does not
                // linger while navigating.
                MemoryStream ms4 = new MemoryStream(myCakedata.CakeImage);
                pictureBox1.Image = Image.FromStream(ms4);
            }
            else
            {
                pictureBox1.Image = null;
            }
        }
        /// <summary>
        /// Resets the controls to the same defaults as the new-mode constructor; it leaves
        /// Cake_Data and NewMode alone, so the caller must replace the record itself.
        /// </summary>
        private void ClearMyForm()
        {
            textBox_CakeCode.Text = "";
            textBox_CakeName.Text = "";
            numericEditBox_Price.Value = 0;
            checkBox1.Checked = true;
            pictureBox1.Image = null;
        }

        #endregion Method

        #region ctor

        private void CakeForm_Load(object sender, EventArgs e)
        {

        }

        #endregion

        // Navigator Buttons

        #region Navigator Buttons

        protected override void Last_toolStripButton_Click(object sender, EventArgs e)
        {
            // Does nothing on an empty grid; otherwise NewMode becomes false so the next save
            // updates the loaded record instead of inserting.
            if (CakeList.dv.RowCount > 0)
            {
                NewMode = false;
                int Cur_index = CakeList.dv.CurrentRow.Index;
                // If "CakeCode" occurs in ColumnSearch after its first character, ColumnSearch is
                // replaced by exactly "CakeCode" so the Cells lookup below uses that column name.
                if (CakeList.ColumnSearch.IndexOf("CakeCode") > 0) // Cell کد کالا وجود دارد
                { CakeList.ColumnSearch = "CakeCode"; }
                // Setting CurrentCell moves CurrentRow, which the next line reads to get the id.
                CakeList.dv.CurrentCell = CakeList.dv.Rows[CakeList.dv.RowCount - 1].Cells[CakeList.ColumnSearch];

                // The record is fetched again by CakeId instead of being read from the grid row,
                // so FillForm gets every field, including the image.
                int selectedCakeId = Convert.ToInt32(CakeList.dv.CurrentRow.Cells["CakeId"].Value);
                CakeDATA mydata = m_CakeDA.GetById(selectedCakeId);
                Cake_Data = mydata;
                FillForm(Cake_Data);
            }
        }

        /// <summary>
        /// Moves only when a current row exists and is not the last; with 5 rows and index 4
        /// nothing happens.
        /// </summary>
        protected override void Next_toolStripButton_Click(object sender, EventArgs e)
        {
            int Cur_index = 0;
            if (CakeList.dv.CurrentRow != null)
            {
                Cur_index = CakeList.dv.CurrentRow.Index;

                if (Cur_index < (CakeList.dv.RowCount - 1))
                {
                    NewMode = false;
                    if (CakeList.ColumnSearch.IndexOf("CakeCode") > 0) // Cell کد کالا وجود دارد
                    { CakeList.ColumnSearch = "CakeCode"; }
                    CakeList.dv.CurrentCell = CakeList.dv.Rows[Cur_index + 1].Cells[CakeList.ColumnSearch];

                    int selectedCakeId = Convert.ToInt32(CakeList.dv.CurrentRow.Cells["CakeId"].Value);
                    CakeDATA mydata = m_CakeDA.GetById(selectedCakeId);
                    Cake_Data = mydata;
                    FillForm(Cake_Data);
                }
            }
        }

        /// <summary>
        /// Mirrors the Next handler, and it stays put when the current index is 0.
        /// </summary>
        protected override void Previous_toolStripButton_Click(object sender, EventArgs e)
        {
            int Cur_index = 0;
            if (CakeList.dv.CurrentRow != null)
            {
                Cur_index = CakeList.dv.CurrentRow.Index;

                if (Cur_index > 0)
                {
                    NewMode = false;
                    if (CakeList.ColumnSearch.IndexOf("CakeCode") > 0) // Cell کد کالا وجود دارد
                    { CakeList.ColumnSearch = "CakeCode"; }
                    CakeList.dv.CurrentCell = CakeList.dv.Rows[Cur_index - 1].Cells[CakeList.ColumnSearch];

                    int selectedCakeId = Convert.ToInt32(CakeList.dv.CurrentRow.Cells["CakeId"].Value);
                    CakeDATA mydata = m_CakeDA.GetById(selectedCakeId);
                    Cake_Data = mydata;
                    FillForm(Cake_Data);
                }
            }
        }

        /// <summary>
        /// Same steps as the Last handler, targeting row 0.
        /// </summary>
        protected override void First_toolStripButton_Click(object sender, EventArgs e)
        {
            if (CakeList.dv.RowCount > 0)
            {
                NewMode = false;
                int Cur_index = CakeList.dv.CurrentRow.Index;
                if (CakeList.ColumnSearch.IndexOf("CakeCode") > 0) // Cell کد کالا وجود دارد
                { CakeList.ColumnSearch = "CakeCode"; }
                CakeList.dv.CurrentCell = CakeList.dv.Rows[0].Cells[CakeList.ColumnSearch];

                int selectedCakeId = Convert.ToInt32(CakeList.dv.CurrentRow.Cells["CakeId"].Value);
                CakeDATA mydata = m_CakeDA.GetById(selectedCakeId);
                Cake_Data = mydata;
                FillForm(Cake_Data);
            }
        }

        #endregion Navigator Buttons

        /// <summary>
        /// Clears the error mark only for non-blank text; clearing the box leaves any mark until
        /// the next save rechecks it.
        /// </summary>
        private void textBox_CakeCode_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CakeCode.Text.Trim() != "")
            { _Error = false; errorProvider1.SetError(textBox_CakeCode, ""); }
        }

        /// <summary>
        /// Saves and keeps the form open for another entry; uiButton2_Click repeats the same steps
        /// but closes, so a change to one usually belongs in both.
        /// </summary>
        private void uiButton1_Click(object sender, EventArgs e)
        {
            #region Check Data
            #region Check کد کیک

            // _Error is reset here from the code field alone, so the name check below can only
            // raise it, never lower it.
            if (textBox_CakeCode.Text.Trim() != "")
            { _Error = false; }
            else { _Error = true; errorProvider1.SetError(textBox_CakeCode, "لطفا کد کیک را وارد کنید"); }

            bool Accept = true;

            // FindDTO receives a WHERE clause as text, with each single quote doubled for the SQL
            // literal; this lookup runs even when the code is blank.
            IList<CakeDTO> myCake =
                m_CakeDA.FindDTO(" where CakeCode='" + textBox_CakeCode.Text.Replace("'", "''") + "'");

            // Duplicate prompts appear only in new mode; OK keeps Accept true and Cancel makes it
            // false.
            if (myCake.Count > 0 && NewMode)
            {
                string msg = "کد کیک تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                                    == DialogResult.OK)
                { Accept = true; }
                else
                { Accept = false; }
            }

            #endregion Check کد کیک

            #region Check نام کیک

            if (textBox_CakeName.Text.Trim() == "")
            { _Error = true; errorProvider1.SetError(textBox_CakeName, "لطفا نام کیک را وارد کنید"); }


            IList<CakeDTO> myName =
                m_CakeDA.FindDTO(" where CakeName='" + textBox_CakeName.Text.Replace("'", "''") + "'");

            // The name prompt is shown only while Accept is still true, so cancelling the code
            // prompt skips it.
            if (myName.Count > 0 && NewMode && Accept)
            {
                string msg = "نام کیک تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                                    == DialogResult.OK)
                { Accept = true; }
                else
                { Accept = false; }
            }

            #endregion Check نام کیک

            #endregion Check Data

            // Nothing is written when either required field is blank; the error marks set above
            // stay visible.
            if (_Error == false)
            {
                if (Accept)
                {
                    // For an update NewId keeps the existing CakeId; for an insert it is replaced
                    // by the id Insert returns. The grid search below uses it.
                    int NewId = Cake_Data.CakeId;

                    Cake_Data.CakeCode = SafeFarsiStr(textBox_CakeCode.Text);
                    Cake_Data.CakeName = SafeFarsiStr(textBox_CakeName.Text);
                    Cake_Data.Price = Convert.ToDecimal(numericEditBox_Price.Value);
                    Cake_Data.IsActive = checkBox1.Checked;

                    // The picture is re-encoded in its own RawFormat; if that throws, a message is
                    // shown and the record is saved without an image instead of stopping.
                    if (pictureBox1.Image != null)
                    {
                        MemoryStream ms1 = new MemoryStream();
                        try
                        {
                            pictureBox1.Image.Save(ms1, pictureBox1.Image.RawFormat);
                            Cake_Data.CakeImage = ms1.GetBuffer();
                            ms1.Close();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + err.Message);

                            Cake_Data.CakeImage = null;
                        }
                    }
                    else
                    { Cake_Data.CakeImage = null; }
                    if (NewMode == true)
                    { NewId = m_CakeDA.Insert(Cake_Data); }
                    else
                    {
                        int rowAffected = 0;
                        m_CakeDA.Update(Cake_Data, out rowAffected);

                        // A non-zero rowAffected from Update only shows a warning; the grid
                        // refresh and form reset still run.
                        if (rowAffected != 0)
                        {
                            MessageBox.Show("کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کیک ، فرم مربوطه را مجددا باز نمایید"
                                    , "خطای شبکه ");
                        }
                        // After an update the form returns to new mode, and with ClearMyForm and a
                        // fresh Cake_Data below, the next save inserts.
                        NewMode = true;
                    }

                    // Reloads the grid with CakeList's current filter, active filter and sort,
                    // built as myWhereStr + WhereSqlIsActive + " Order by " + ColumnSearch +
                    // _SortMode.
                    CakeList.dv.DataSource = m_CakeDA.FindDTO(CakeList.myWhereStr + CakeList.WhereSqlIsActive +
                                     " Order by " + CakeList.ColumnSearch + CakeList._SortMode);

                    // Linear scan for the saved id; if the reloaded rows do not include it, no row
                    // is selected and the grid does not scroll.
                    for (int Row_Index = 0; Row_Index < CakeList.dv.RowCount; Row_Index++)
                    {
                        if (Convert.ToInt32(CakeList.dv.Rows[Row_Index].Cells["CakeId"].Value) == NewId)
                        {
                            // Here any ColumnSearch containing "CakeCode", including at position
                            // 0, selects the CakeCode cell.
                            if (CakeList.ColumnSearch.IndexOf("CakeCode") >= 0) // Cell کد کالا وجود دارد
                            { CakeList.dv.CurrentCell = CakeList.dv.Rows[Row_Index].Cells["CakeCode"]; }
                            else
                            { CakeList.dv.CurrentCell = CakeList.dv.Rows[Row_Index].Cells[CakeList.ColumnSearch]; }

                            // Scrolls so the saved row becomes the top visible row.
                            CakeList.dv.FirstDisplayedScrollingRowIndex = Row_Index;
                            break;
                        }
                    }

                    ClearMyForm();//اگر او بعد از ثبت خواست فرم پاك شود


                    // A fresh record keeps the next save from writing into the object that was
                    // just saved.
                    Cake_Data = new CakeDATA();
                    textBox_CakeCode.Select();
                }
            }
        }

        /// <summary>
        /// Runs the same validation, prompts and save as uiButton1_Click, then closes instead of
        /// clearing.
        /// </summary>
        private void uiButton2_Click(object sender, EventArgs e)
        {
            #region Check Data
            #region Check کد کیک

            if (textBox_CakeCode.Text.Trim() != "")
            { _Error = false; }
            else { _Error = true; errorProvider1.SetError(textBox_CakeCode, "لطفا کد کیک را وارد کنید"); }

            bool Accept = true;

            IList<CakeDTO> myCake =
                m_CakeDA.FindDTO(" where CakeCode='" + textBox_CakeCode.Text.Replace("'", "''") + "'");

            if (myCake.Count > 0 && NewMode)
            {
                string msg = "کد کیک تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                                    == DialogResult.OK)
                { Accept = true; }
                else
                { Accept = false; }
            }

            #endregion Check کد کیک

            #region Check نام کیک

            if (textBox_CakeName.Text.Trim() == "")
            { _Error = true; errorProvider1.SetError(textBox_CakeName, "لطفا نام کیک را وارد کنید"); }


            IList<CakeDTO> myName =
                m_CakeDA.FindDTO(" where CakeName='" + textBox_CakeName.Text.Replace("'", "''") + "'");

            if (myName.Count > 0 && NewMode && Accept)
            {
                string msg = "نام کیک تكراري است . آيا ثبت شود ؟";
                if (MsgBox.ShowMessage(0, msg, " ", "بله", "خیر", "",
                                    MessageBoxButtons.OKCancel,
                                    MessageBoxIcon.Question,
                                    MessageBoxDefaultButton.Button1,
                                    MessageBoxOptions.RightAlign | MessageBoxOptions.RtlReading)
                                    == DialogResult.OK)
                { Accept = true; }
                else
                { Accept = false; }
            }

            #endregion Check نام کیک

            #endregion Check Data

            if (_Error == false)
            {
                if (Accept)
                {
                    int NewId = Cake_Data.CakeId;

                    Cake_Data.CakeCode = SafeFarsiStr(textBox_CakeCode.Text);
                    Cake_Data.CakeName = SafeFarsiStr(textBox_CakeName.Text);
                    Cake_Data.Price = Convert.ToDecimal(numericEditBox_Price.Value);
                    Cake_Data.IsActive = checkBox1.Checked;

                    if (pictureBox1.Image != null)
                    {
                        MemoryStream ms1 = new MemoryStream();
                        try
                        {
                            pictureBox1.Image.Save(ms1, pictureBox1.Image.RawFormat);
                            Cake_Data.CakeImage = ms1.GetBuffer();
                            ms1.Close();
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + err.Message);

                            Cake_Data.CakeImage = null;
                        }
                    }
                    else
                    { Cake_Data.CakeImage = null; }
                    if (NewMode == true)
                    { NewId = m_CakeDA.Insert(Cake_Data); }
                    else
                    {
                        int rowAffected = 0;
                        m_CakeDA.Update(Cake_Data, out rowAffected);

                        if (rowAffected != 0)
                        {
                            MessageBox.Show("کیک مورد نظر توسط کاربر دیگری تغییر داده شده است \nلطفا فرم را بسته و جهت اصلاح کیک ، فرم مربوطه را مجددا باز نمایید"
                                    , "خطای شبکه ");
                        }
                        NewMode = true;
                    }

                    CakeList.dv.DataSource = m_CakeDA.FindDTO(CakeList.myWhereStr + CakeList.WhereSqlIsActive +
                                     " Order by " + CakeList.ColumnSearch + CakeList._SortMode);

                    for (int Row_Index = 0; Row_Index < CakeList.dv.RowCount; Row_Index++)
                    {
                        if (Convert.ToInt32(CakeList.dv.Rows[Row_Index].Cells["CakeId"].Value) == NewId)
                        {
                            if (CakeList.ColumnSearch.IndexOf("CakeCode") >= 0) // Cell کد کالا وجود دارد
                            { CakeList.dv.CurrentCell = CakeList.dv.Rows[Row_Index].Cells["CakeCode"]; }
                            else
                            { CakeList.dv.CurrentCell = CakeList.dv.Rows[Row_Index].Cells[CakeList.ColumnSearch]; }

                            CakeList.dv.FirstDisplayedScrollingRowIndex = Row_Index;
                            break;
                        }
                    }

                    // Reached only after a successful save; a blank field or a cancelled prompt
                    // leaves the form open.
                    Close();
                }
            }
        }

        #region Key Events

        /// <summary>
        /// Enter moves focus to the name box.
        /// </summary>
        private void textBox_CakeCode_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                textBox_CakeName.Select();
            }
        }

        /// <summary>
        /// Enter moves focus on to the price box.
        /// </summary>
        private void textBox_CakeName_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                numericEditBox_Price.Select();
            }
        }

        #endregion Key Events

        /// <summary>
        /// Same rule as the code box: only non-blank text clears the mark.
        /// </summary>
        private void textBox_CakeName_TextChanged(object sender, EventArgs e)
        {
            if (textBox_CakeName.Text.Trim() != "")
            { _Error = false; errorProvider1.SetError(textBox_CakeName, ""); }
        }

        /// <summary>
        /// Opens in Options\BackGround under the startup folder; FilterIndex 1 selects the entry
        /// that shows BMP, GIF and JPG together.
        /// </summary>
        private void button_LoadImage_Click(object sender, EventArgs e)
        {
            openFileDialog1.InitialDirectory = Application.StartupPath + @"\Options\BackGround\";
            openFileDialog1.FileName = "";
            openFileDialog1.Filter = "All Files(*.BMP,*.GIF,*.JPG)|*.bmp;*.gif;*.jpg|Bitmaps|*.bmp|GIFs|*.gif|JPEGs|*.jpg";
            openFileDialog1.FilterIndex = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                pictureBox1.Image = Image.FromFile(openFileDialog1.FileName);
                pictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;

                MemoryStream ms1 = new MemoryStream();
                try
                {
                    // Encoding into memory checks that the image can be saved; on failure the
                    // picture is cleared and Cake_Data is left unchanged.
                    pictureBox1.Image.Save(ms1, pictureBox1.Image.RawFormat);
                }
                catch (Exception err)
                {
                    MessageBox.Show("لطفا تصوير مناسب انتخاب كنيد " + err.Message);
                    pictureBox1.Image = null;
                    return;
                }


                // The save handlers re-encode the picture box image anyway, so this value is
                // overwritten whenever a save runs.
                Cake_Data.CakeImage = ms1.GetBuffer();
                ms1.Close();
            }
        }

        /// <summary>
        /// Clears only the picture box, after Yes (No is the default); Cake_Data.CakeImage becomes
        /// null at the next save, when the picture box is found empty.
        /// </summary>
        private void button_DeleteImage_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("آیا عکس کیک حذف شود ؟", "هشدار", MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Hand, MessageBoxDefaultButton.Button2) == DialogResult.Yes)
            { pictureBox1.Image = null; }
        }

        private void numericEditBox_Pardakhti_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Rejecting sign keys, together with DecimalDigits 0, lets the price be typed only as a
        /// whole number without a sign.
        /// </summary>
        private void numericEditBox_Price_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '-' || e.KeyChar == '+')
            { e.Handled = true; }
        }

        /// <summary>
        /// Enter moves focus to the save-and-clear button without pressing it; a second Enter or
        /// click then saves.
        /// </summary>
        private void numericEditBox_Price_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                uiButton1.Select();
            }
        }
    }
}
