namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class GardeshKoliKala_AdvancedPrintForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GardeshKoliKala_AdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.uiGroupBox_Filter = new Janus.Windows.EditControls.UIGroupBox();
            this.label20 = new System.Windows.Forms.Label();
            this.maskedEditBox_TwoDate2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_TwoDate1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton_ShowTwoDate = new System.Windows.Forms.RadioButton();
            this.radioButton_ShowAll = new System.Windows.Forms.RadioButton();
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).BeginInit();
            this.uiGroupBox_Filter.SuspendLayout();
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
            this.panel1.Size = new System.Drawing.Size(785, 181);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(781, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1392/01/13";
            // 
            // tabPage_Where
            // 
            this.tabPage_Where.Controls.Add(this.uiGroupBox_Filter);
            this.tabPage_Where.Controls.SetChildIndex(this.gridEX_Where, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.label5, 0);
            this.tabPage_Where.Controls.SetChildIndex(this.uiGroupBox_Filter, 0);
            // 
            // gridEX_Where
            // 
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.Location = new System.Drawing.Point(12, 18);
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.Size = new System.Drawing.Size(77, 49);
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
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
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
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(777, 173);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // tabPage_Default
            // 
            this.tabPage_Default.Size = new System.Drawing.Size(773, 0);
            // 
            // panel2
            // 
            this.panel2.Location = new System.Drawing.Point(0, 243);
            this.panel2.Size = new System.Drawing.Size(785, 289);
            // 
            // panel5
            // 
            this.panel5.Size = new System.Drawing.Size(785, 62);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(781, 177);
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
            // uiGroupBox_Filter
            // 
            this.uiGroupBox_Filter.BackColor = System.Drawing.Color.Transparent;
            this.uiGroupBox_Filter.Controls.Add(this.label20);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate2);
            this.uiGroupBox_Filter.Controls.Add(this.maskedEditBox_TwoDate1);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowTwoDate);
            this.uiGroupBox_Filter.Controls.Add(this.radioButton_ShowAll);
            this.uiGroupBox_Filter.Location = new System.Drawing.Point(127, 31);
            this.uiGroupBox_Filter.Name = "uiGroupBox_Filter";
            this.uiGroupBox_Filter.Size = new System.Drawing.Size(364, 120);
            this.uiGroupBox_Filter.TabIndex = 17;
            this.uiGroupBox_Filter.Text = "   فیلتر گذاری   ";
            this.uiGroupBox_Filter.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(88, 65);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(11, 18);
            this.label20.TabIndex = 9;
            this.label20.Text = "تا";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_TwoDate2
            // 
            this.maskedEditBox_TwoDate2.DisabledBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.maskedEditBox_TwoDate2.Location = new System.Drawing.Point(9, 63);
            this.maskedEditBox_TwoDate2.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate2.Name = "maskedEditBox_TwoDate2";
            this.maskedEditBox_TwoDate2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate2.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate2.TabIndex = 6;
            this.maskedEditBox_TwoDate2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate2_Validating);
            // 
            // maskedEditBox_TwoDate1
            // 
            this.maskedEditBox_TwoDate1.DisabledBackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.maskedEditBox_TwoDate1.Location = new System.Drawing.Point(105, 64);
            this.maskedEditBox_TwoDate1.Mask = "0000/00/00";
            this.maskedEditBox_TwoDate1.Name = "maskedEditBox_TwoDate1";
            this.maskedEditBox_TwoDate1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TwoDate1.Size = new System.Drawing.Size(73, 21);
            this.maskedEditBox_TwoDate1.TabIndex = 5;
            this.maskedEditBox_TwoDate1.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TwoDate1_Validating);
            // 
            // radioButton_ShowTwoDate
            // 
            this.radioButton_ShowTwoDate.AutoSize = true;
            this.radioButton_ShowTwoDate.Location = new System.Drawing.Point(189, 64);
            this.radioButton_ShowTwoDate.Name = "radioButton_ShowTwoDate";
            this.radioButton_ShowTwoDate.Size = new System.Drawing.Size(159, 19);
            this.radioButton_ShowTwoDate.TabIndex = 2;
            this.radioButton_ShowTwoDate.Text = "نمایش گردش مابین تاریخهای";
            this.radioButton_ShowTwoDate.UseCompatibleTextRendering = true;
            this.radioButton_ShowTwoDate.UseVisualStyleBackColor = true;
            this.radioButton_ShowTwoDate.CheckedChanged += new System.EventHandler(this.radioButton_ShowTwoDate_CheckedChanged);
            // 
            // radioButton_ShowAll
            // 
            this.radioButton_ShowAll.AutoSize = true;
            this.radioButton_ShowAll.Location = new System.Drawing.Point(238, 29);
            this.radioButton_ShowAll.Name = "radioButton_ShowAll";
            this.radioButton_ShowAll.Size = new System.Drawing.Size(110, 19);
            this.radioButton_ShowAll.TabIndex = 0;
            this.radioButton_ShowAll.Text = "نمایش کلی گردش";
            this.radioButton_ShowAll.UseCompatibleTextRendering = true;
            this.radioButton_ShowAll.UseVisualStyleBackColor = true;
            this.radioButton_ShowAll.CheckedChanged += new System.EventHandler(this.radioButton_ShowAll_CheckedChanged);
            // 
            // GardeshKoliKala_AdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(785, 554);
            this.Name = "GardeshKoliKala_AdvancedPrintForm";
            this.Text = "GardeshKoliKala_AdvancedPrintForm";
            this.Load += new System.EventHandler(this.GardeshKoliKala_AdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GardeshKoliKala_AdvancedPrintForm_FormClosing);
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
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Filter)).EndInit();
            this.uiGroupBox_Filter.ResumeLayout(false);
            this.uiGroupBox_Filter.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Filter;
        private System.Windows.Forms.Label label20;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TwoDate1;
        private System.Windows.Forms.RadioButton radioButton_ShowTwoDate;
        private System.Windows.Forms.RadioButton radioButton_ShowAll;
    }
}
