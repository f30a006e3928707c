namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class SanadAdvancedForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SanadAdvancedForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_Daemi = new System.Windows.Forms.CheckBox();
            this.checkBox_Tanzimkonandeh = new System.Windows.Forms.CheckBox();
            this.checkBox_OnePage = new System.Windows.Forms.CheckBox();
            this.checkBox_WithHesabKol = new System.Windows.Forms.CheckBox();
            this.checkBox_User = new System.Windows.Forms.CheckBox();
            this.checkBox_Zamimeh = new System.Windows.Forms.CheckBox();
            this.checkBox_ShowSanadId = new System.Windows.Forms.CheckBox();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_Edgham = new System.Windows.Forms.CheckBox();
            this.comboBox_NoeSanad = new System.Windows.Forms.ComboBox();
            this.label_NoeSanad = new System.Windows.Forms.Label();
            this.comboBox_TartibeNamayesh = new System.Windows.Forms.ComboBox();
            this.label_TartibeNamayesh = new System.Windows.Forms.Label();
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // panel1
            // 
            this.panel1.Location = new System.Drawing.Point(0, 56);
            this.panel1.Size = new System.Drawing.Size(793, 192);
            // 
            // tabControl1
            // 
            this.tabControl1.Location = new System.Drawing.Point(0, 32);
            this.tabControl1.Size = new System.Drawing.Size(789, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1388/11/12";
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_CellValueChanged);
            this.gridEX_Where.EditingCell += new Janus.Windows.GridEX.EditingCellEventHandler(this.gridEX_Where_EditingCell);
            this.gridEX_Where.ColumnButtonClick += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Where_ColumnButtonClick);
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButtons
            // 
            this.radioButton_Back_Value.TabStop = false;
            this.radioButton_Value.TabStop = false;
            this.radioButton_Back.TabStop = false;
            this.radioButton_No.Checked = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(206, 339);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(7, 114);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            // 
            // editBox_ForeColor / editBox_BackColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
            // 
            // gridEX_Color
            // 
            gridEX_Color_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Color_DesignTimeLayout.LayoutString");
            this.gridEX_Color.DesignTimeLayout = gridEX_Color_DesignTimeLayout;
            this.gridEX_Color.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Color.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(7, 309);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 307);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(704, 307);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 339);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(785, 184);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(781, 0);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.uiGroupBox1);
            this.panel2.Location = new System.Drawing.Point(0, 248);
            this.panel2.Size = new System.Drawing.Size(793, 373);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.uiGroupBox1, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(793, 56);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(105, 339);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(789, 188);
            // 
            // setup buttons
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // LastShow
            // 
            this.LastShow.Size = new System.Drawing.Size(779, -6);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_Daemi
            // 
            this.checkBox_Daemi.AutoSize = true;
            this.checkBox_Daemi.Location = new System.Drawing.Point(253, 12);
            this.checkBox_Daemi.Name = "checkBox_Daemi";
            this.checkBox_Daemi.Size = new System.Drawing.Size(133, 19);
            this.checkBox_Daemi.TabIndex = 12;
            this.checkBox_Daemi.Text = "نمایش سندهای دائمی";
            this.checkBox_Daemi.UseCompatibleTextRendering = true;
            this.checkBox_Daemi.UseVisualStyleBackColor = true;
            // 
            // checkBox_Tanzimkonandeh
            // 
            this.checkBox_Tanzimkonandeh.AutoSize = true;
            this.checkBox_Tanzimkonandeh.Location = new System.Drawing.Point(234, 30);
            this.checkBox_Tanzimkonandeh.Name = "checkBox_Tanzimkonandeh";
            this.checkBox_Tanzimkonandeh.Size = new System.Drawing.Size(152, 19);
            this.checkBox_Tanzimkonandeh.TabIndex = 13;
            this.checkBox_Tanzimkonandeh.Text = "نمایش نام تنظیم کننده و ...";
            this.checkBox_Tanzimkonandeh.UseCompatibleTextRendering = true;
            this.checkBox_Tanzimkonandeh.UseVisualStyleBackColor = true;
            // 
            // checkBox_OnePage
            // 
            this.checkBox_OnePage.AutoSize = true;
            this.checkBox_OnePage.Location = new System.Drawing.Point(34, 30);
            this.checkBox_OnePage.Name = "checkBox_OnePage";
            this.checkBox_OnePage.Size = new System.Drawing.Size(158, 19);
            this.checkBox_OnePage.TabIndex = 14;
            this.checkBox_OnePage.Text = "نمایش هر سند در یک صفحه";
            this.checkBox_OnePage.UseCompatibleTextRendering = true;
            this.checkBox_OnePage.UseVisualStyleBackColor = true;
            // 
            // checkBox_WithHesabKol
            // 
            this.checkBox_WithHesabKol.AutoSize = true;
            this.checkBox_WithHesabKol.Location = new System.Drawing.Point(36, 12);
            this.checkBox_WithHesabKol.Name = "checkBox_WithHesabKol";
            this.checkBox_WithHesabKol.Size = new System.Drawing.Size(156, 19);
            this.checkBox_WithHesabKol.TabIndex = 15;
            this.checkBox_WithHesabKol.Text = "نمایش حسابها با حساب کل";
            this.checkBox_WithHesabKol.UseCompatibleTextRendering = true;
            this.checkBox_WithHesabKol.UseVisualStyleBackColor = true;
            // 
            // checkBox_User
            // 
            this.checkBox_User.AutoSize = true;
            this.checkBox_User.Location = new System.Drawing.Point(518, 80);
            this.checkBox_User.Name = "checkBox_User";
            this.checkBox_User.Size = new System.Drawing.Size(95, 19);
            this.checkBox_User.TabIndex = 17;
            this.checkBox_User.Text = "نمایش نام کاربر";
            this.checkBox_User.UseCompatibleTextRendering = true;
            this.checkBox_User.UseVisualStyleBackColor = true;
            // 
            // checkBox_Zamimeh
            // 
            this.checkBox_Zamimeh.AutoSize = true;
            this.checkBox_Zamimeh.Location = new System.Drawing.Point(270, 48);
            this.checkBox_Zamimeh.Name = "checkBox_Zamimeh";
            this.checkBox_Zamimeh.Size = new System.Drawing.Size(116, 19);
            this.checkBox_Zamimeh.TabIndex = 18;
            this.checkBox_Zamimeh.Text = "نمایش ضمیمه سند";
            this.checkBox_Zamimeh.UseCompatibleTextRendering = true;
            this.checkBox_Zamimeh.UseVisualStyleBackColor = true;
            // 
            // checkBox_ShowSanadId
            // 
            this.checkBox_ShowSanadId.AutoSize = true;
            this.checkBox_ShowSanadId.Location = new System.Drawing.Point(79, 48);
            this.checkBox_ShowSanadId.Name = "checkBox_ShowSanadId";
            this.checkBox_ShowSanadId.Size = new System.Drawing.Size(113, 19);
            this.checkBox_ShowSanadId.TabIndex = 19;
            this.checkBox_ShowSanadId.Text = "نمایش شماره ثابت";
            this.checkBox_ShowSanadId.UseCompatibleTextRendering = true;
            this.checkBox_ShowSanadId.UseVisualStyleBackColor = true;
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox1.Controls.Add(this.checkBox_Edgham);
            this.uiGroupBox1.Controls.Add(this.comboBox_NoeSanad);
            this.uiGroupBox1.Controls.Add(this.label_NoeSanad);
            this.uiGroupBox1.Controls.Add(this.comboBox_TartibeNamayesh);
            this.uiGroupBox1.Controls.Add(this.label_TartibeNamayesh);
            this.uiGroupBox1.Controls.Add(this.checkBox_Tanzimkonandeh);
            this.uiGroupBox1.Controls.Add(this.checkBox_Daemi);
            this.uiGroupBox1.Controls.Add(this.checkBox_User);
            this.uiGroupBox1.Controls.Add(this.checkBox_Zamimeh);
            this.uiGroupBox1.Controls.Add(this.checkBox_ShowSanadId);
            this.uiGroupBox1.Controls.Add(this.checkBox_OnePage);
            this.uiGroupBox1.Controls.Add(this.checkBox_WithHesabKol);
            this.uiGroupBox1.Location = new System.Drawing.Point(7, 3);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(775, 105);
            this.uiGroupBox1.TabIndex = 20;
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // checkBox_Edgham
            // 
            this.checkBox_Edgham.AutoSize = true;
            this.checkBox_Edgham.Location = new System.Drawing.Point(213, 66);
            this.checkBox_Edgham.Name = "checkBox_Edgham";
            this.checkBox_Edgham.Size = new System.Drawing.Size(173, 19);
            this.checkBox_Edgham.TabIndex = 24;
            this.checkBox_Edgham.Text = "نمایش بصورت اسناد ادغام شده";
            this.checkBox_Edgham.UseCompatibleTextRendering = true;
            this.checkBox_Edgham.UseVisualStyleBackColor = true;
            this.checkBox_Edgham.CheckedChanged += new System.EventHandler(this.checkBox_Edgham_CheckedChanged);
            // 
            // comboBox_NoeSanad
            // 
            this.comboBox_NoeSanad.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_NoeSanad.FormattingEnabled = true;
            this.comboBox_NoeSanad.Items.AddRange(new object[] {
            "نمایش اسناد به صورت معمولی",
            "نمایش اسناد به صورت حسابهای کل",
            "نمایش اسناد به صورت حسابهای جزء",
            "نمایش اسناد در کاغذ A4"});
            this.comboBox_NoeSanad.Location = new System.Drawing.Point(416, 17);
            this.comboBox_NoeSanad.Name = "comboBox_NoeSanad";
            this.comboBox_NoeSanad.Size = new System.Drawing.Size(197, 21);
            this.comboBox_NoeSanad.TabIndex = 23;
            this.comboBox_NoeSanad.SelectionChangeCommitted += new System.EventHandler(this.comboBox_NoeSanad_SelectionChangeCommitted);
            // 
            // label_NoeSanad
            // 
            this.label_NoeSanad.AutoSize = true;
            this.label_NoeSanad.Location = new System.Drawing.Point(647, 19);
            this.label_NoeSanad.Name = "label_NoeSanad";
            this.label_NoeSanad.Size = new System.Drawing.Size(78, 18);
            this.label_NoeSanad.TabIndex = 22;
            this.label_NoeSanad.Text = "انتخاب نوع سند";
            this.label_NoeSanad.UseCompatibleTextRendering = true;
            // 
            // comboBox_TartibeNamayesh
            // 
            this.comboBox_TartibeNamayesh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TartibeNamayesh.FormattingEnabled = true;
            this.comboBox_TartibeNamayesh.Items.AddRange(new object[] {
            "به ترتیب ورود اطلاعات",
            "بدهکار - بستانکار ",
            "بستانکار - بدهکار"});
            this.comboBox_TartibeNamayesh.Location = new System.Drawing.Point(416, 44);
            this.comboBox_TartibeNamayesh.Name = "comboBox_TartibeNamayesh";
            this.comboBox_TartibeNamayesh.Size = new System.Drawing.Size(197, 21);
            this.comboBox_TartibeNamayesh.TabIndex = 21;
            // 
            // label_TartibeNamayesh
            // 
            this.label_TartibeNamayesh.AutoSize = true;
            this.label_TartibeNamayesh.Location = new System.Drawing.Point(622, 46);
            this.label_TartibeNamayesh.Name = "label_TartibeNamayesh";
            this.label_TartibeNamayesh.Size = new System.Drawing.Size(103, 18);
            this.label_TartibeNamayesh.TabIndex = 20;
            this.label_TartibeNamayesh.Text = "ترتیب نمایش سطرها";
            this.label_TartibeNamayesh.UseCompatibleTextRendering = true;
            // 
            // SanadAdvancedForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(793, 643);
            this.Name = "SanadAdvancedForm";
            this.Load += new System.EventHandler(this.SanadAdvancedForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SanadAdvancedForm_FormClosing);
            this.Controls.SetChildIndex(this.panel2, 0);
            this.Controls.SetChildIndex(this.panel5, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Sort)).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Where)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.tabPage_Setting.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.tabPage_Color.ResumeLayout(false);
            this.tabPage_Color.PerformLayout();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Color)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridEX_Table)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        private System.Windows.Forms.CheckBox checkBox_User;
        private System.Windows.Forms.CheckBox checkBox_WithHesabKol;
        private System.Windows.Forms.CheckBox checkBox_OnePage;
        private System.Windows.Forms.CheckBox checkBox_Tanzimkonandeh;
        private System.Windows.Forms.CheckBox checkBox_Daemi;
        private System.Windows.Forms.CheckBox checkBox_Zamimeh;
        private System.Windows.Forms.CheckBox checkBox_ShowSanadId;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox1;
        private System.Windows.Forms.ComboBox comboBox_TartibeNamayesh;
        private System.Windows.Forms.Label label_TartibeNamayesh;
        private System.Windows.Forms.ComboBox comboBox_NoeSanad;
        private System.Windows.Forms.Label label_NoeSanad;
        private System.Windows.Forms.CheckBox checkBox_Edgham;
    }
}
