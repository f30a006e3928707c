namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class KitchenAdvancedPrintForm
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

        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(KitchenAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tabPage_SpeedInvoiceSetting = new System.Windows.Forms.TabPage();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_RestoreSettingFromUser = new System.Windows.Forms.ComboBox();
            this.integerUpDown_LeftFori = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label19 = new System.Windows.Forms.Label();
            this.integerUpDown_RightKitchen = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label23 = new System.Windows.Forms.Label();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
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
            this.tabPage_SpeedInvoiceSetting.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(798, 153);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(794, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1390/08/30";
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
            // 
            // textBox_Sample
            // 
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            // 
            // radioButton_Back_Value
            // 
            this.radioButton_Back_Value.TabStop = false;
            // 
            // radioButton_Value
            // 
            this.radioButton_Value.TabStop = false;
            // 
            // radioButton_Back
            // 
            this.radioButton_Back.TabStop = false;
            // 
            // radioButton_No
            // 
            this.radioButton_No.Checked = true;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(109, 253);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage_SpeedInvoiceSetting);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            this.tabControl2.Controls.SetChildIndex(this.tabPage_SpeedInvoiceSetting, 0);
            this.tabControl2.Controls.SetChildIndex(this.tabPage_Where, 0);
            this.tabControl2.Controls.SetChildIndex(this.tabPage_Sort, 0);
            this.tabControl2.Controls.SetChildIndex(this.tabPage_Color, 0);
            this.tabControl2.Controls.SetChildIndex(this.tabPage_Setting, 0);
            this.tabControl2.Controls.SetChildIndex(this.tabPage_SaveRestore, 0);
            // 
            // editBox_ForeColor
            // 
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            // 
            // editBox_BackColor
            // 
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
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button1
            // 
            this.button1.Text = "تائید  F3";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(790, 145);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(786, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 215);
            this.panel2.Size = new System.Drawing.Size(798, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(798, 62);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(210, 253);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(794, 149);
            // 
            // button_DeleteTitle
            // 
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            // 
            // button_EditTitle
            // 
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            // 
            // button_SaveAs
            // 
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            // 
            // button_Save
            // 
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
            // tabPage_SpeedInvoiceSetting
            // 
            this.tabPage_SpeedInvoiceSetting.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.label20);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.comboBox_RestoreSettingFromUser);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.integerUpDown_LeftFori);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.label19);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.integerUpDown_RightKitchen);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.label23);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.checkBox4);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.checkBox3);
            this.tabPage_SpeedInvoiceSetting.Controls.Add(this.checkBox2);
            this.tabPage_SpeedInvoiceSetting.Location = new System.Drawing.Point(4, 22);
            this.tabPage_SpeedInvoiceSetting.Name = "tabPage_SpeedInvoiceSetting";
            this.tabPage_SpeedInvoiceSetting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_SpeedInvoiceSetting.Size = new System.Drawing.Size(767, 161);
            this.tabPage_SpeedInvoiceSetting.TabIndex = 6;
            this.tabPage_SpeedInvoiceSetting.Text = "تنظیمات پرینت آشپزخانه";
            this.tabPage_SpeedInvoiceSetting.UseVisualStyleBackColor = true;
            // 
            // label20
            // 
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(196, 43);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(135, 18);
            this.label20.TabIndex = 36;
            this.label20.Text = "بازیابی تنظیمات از کاربر دیگر";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // comboBox_RestoreSettingFromUser
            // 
            this.comboBox_RestoreSettingFromUser.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_RestoreSettingFromUser.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RestoreSettingFromUser.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_RestoreSettingFromUser.FormattingEnabled = true;
            this.comboBox_RestoreSettingFromUser.Location = new System.Drawing.Point(34, 40);
            this.comboBox_RestoreSettingFromUser.Name = "comboBox_RestoreSettingFromUser";
            this.comboBox_RestoreSettingFromUser.Size = new System.Drawing.Size(156, 24);
            this.comboBox_RestoreSettingFromUser.TabIndex = 35;
            this.comboBox_RestoreSettingFromUser.SelectionChangeCommitted += new System.EventHandler(this.comboBox_RestoreSettingFromUser_SelectionChangeCommitted);
            // 
            // integerUpDown_LeftFori
            // 
            this.integerUpDown_LeftFori.Location = new System.Drawing.Point(444, 35);
            this.integerUpDown_LeftFori.Maximum = 50;
            this.integerUpDown_LeftFori.Name = "integerUpDown_LeftFori";
            this.integerUpDown_LeftFori.Size = new System.Drawing.Size(55, 21);
            this.integerUpDown_LeftFori.TabIndex = 33;
            this.integerUpDown_LeftFori.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(510, 40);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(71, 18);
            this.label19.TabIndex = 32;
            this.label19.Text = "فاصله از چپ :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_RightKitchen
            // 
            this.integerUpDown_RightKitchen.Location = new System.Drawing.Point(612, 36);
            this.integerUpDown_RightKitchen.Maximum = 50;
            this.integerUpDown_RightKitchen.Name = "integerUpDown_RightKitchen";
            this.integerUpDown_RightKitchen.Size = new System.Drawing.Size(55, 21);
            this.integerUpDown_RightKitchen.TabIndex = 13;
            this.integerUpDown_RightKitchen.UseCompatibleTextRendering = true;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(678, 41);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(81, 18);
            this.label23.TabIndex = 12;
            this.label23.Text = "فاصله از راست :";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // checkBox4
            // 
            this.checkBox4.AutoSize = true;
            this.checkBox4.Location = new System.Drawing.Point(328, 6);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(140, 19);
            this.checkBox4.TabIndex = 11;
            this.checkBox4.Text = "نمایش کادر عنوان گزارش";
            this.checkBox4.UseCompatibleTextRendering = true;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.AutoSize = true;
            this.checkBox3.Location = new System.Drawing.Point(501, 6);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(123, 19);
            this.checkBox3.TabIndex = 1;
            this.checkBox3.Text = "نمایش خطوط عمودی";
            this.checkBox3.UseCompatibleTextRendering = true;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(643, 6);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(114, 19);
            this.checkBox2.TabIndex = 0;
            this.checkBox2.Text = "نمایش خطوط افقی";
            this.checkBox2.UseCompatibleTextRendering = true;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.AutoSize = true;
            this.checkBox5.Location = new System.Drawing.Point(328, 6);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(120, 18);
            this.checkBox5.TabIndex = 11;
            this.checkBox5.Text = "نمایش کادر عنوان گزارش";
            this.checkBox5.UseCompatibleTextRendering = true;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // button8
            // 
            this.button8.Location = new System.Drawing.Point(34, 119);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(23, 23);
            this.button8.TabIndex = 10;
            this.button8.Text = "...";
            this.button8.UseCompatibleTextRendering = true;
            this.button8.UseVisualStyleBackColor = true;
            // 
            // button9
            // 
            this.button9.Location = new System.Drawing.Point(34, 89);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(23, 23);
            this.button9.TabIndex = 9;
            this.button9.Text = "...";
            this.button9.UseCompatibleTextRendering = true;
            this.button9.UseVisualStyleBackColor = true;
            // 
            // button10
            // 
            this.button10.Location = new System.Drawing.Point(379, 59);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(23, 23);
            this.button10.TabIndex = 8;
            this.button10.Text = "...";
            this.button10.UseCompatibleTextRendering = true;
            this.button10.UseVisualStyleBackColor = true;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(63, 121);
            this.textBox5.MaxLength = 150;
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(561, 20);
            this.textBox5.TabIndex = 7;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(63, 91);
            this.textBox6.MaxLength = 150;
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(561, 20);
            this.textBox6.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(633, 124);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(133, 13);
            this.label7.TabIndex = 5;
            this.label7.Text = "توضیحات 2 انتهای فاکتور :";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(630, 94);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(136, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "توضیحات 1 انتهای فاکتور  :";
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(408, 59);
            this.textBox7.MaxLength = 150;
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(216, 20);
            this.textBox7.TabIndex = 3;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(689, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(59, 17);
            this.label22.TabIndex = 2;
            this.label22.Text = "عنوان فاکتور :";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // checkBox6
            // 
            this.checkBox6.AutoSize = true;
            this.checkBox6.Location = new System.Drawing.Point(501, 6);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(102, 18);
            this.checkBox6.TabIndex = 1;
            this.checkBox6.Text = "نمایش خطوط عمودی";
            this.checkBox6.UseCompatibleTextRendering = true;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.AutoSize = true;
            this.checkBox7.Location = new System.Drawing.Point(643, 6);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(91, 18);
            this.checkBox7.TabIndex = 0;
            this.checkBox7.Text = "نمایش خطوط افقی";
            this.checkBox7.UseCompatibleTextRendering = true;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // KitchenAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(798, 526);
            this.Name = "KitchenAdvancedPrintForm";
            this.Text = "KitchenAdvancedPrintForm";
            this.Load += new System.EventHandler(this.KitchenAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.KitchenAdvancedPrintForm_FormClosing);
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
            this.tabPage_SpeedInvoiceSetting.ResumeLayout(false);
            this.tabPage_SpeedInvoiceSetting.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabPage tabPage_SpeedInvoiceSetting;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_RightKitchen;
        protected System.Windows.Forms.Label label23;
        protected Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_LeftFori;
        protected System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox comboBox_RestoreSettingFromUser;
    }
}
