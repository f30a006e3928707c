namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class BedehkaranAdvancedPrintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.CheckBox checkBox_ShowMandehAzGhabl;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_BeforeDate;
        private System.Windows.Forms.CheckBox checkBox_MandehHasTaseer;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Janus.Windows.GridEX.GridEXLayout gridEX_Sort_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BedehkaranAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.checkBox_ShowMandehAzGhabl = new System.Windows.Forms.CheckBox();
            this.maskedEditBox_BeforeDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_MandehHasTaseer = new System.Windows.Forms.CheckBox();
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
            this.panel1.Size = new System.Drawing.Size(791, 210);
            // 
            // tabControl1
            // 
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Text = "1394/09/25";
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
            this.button3.Location = new System.Drawing.Point(210, 285);
            // 
            // checkBox1
            // 
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // tabControl2
            // 
            this.tabControl2.Location = new System.Drawing.Point(8, 60);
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
            this.button4.Location = new System.Drawing.Point(7, 255);
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(38, 253);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(704, 253);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(4, 285);
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // gridEX_Table
            // 
            gridEX_Table_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Table_DesignTimeLayout.LayoutString");
            this.gridEX_Table.DesignTimeLayout = gridEX_Table_DesignTimeLayout;
            this.gridEX_Table.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Table.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Table.Size = new System.Drawing.Size(783, 202);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.checkBox_MandehHasTaseer);
            this.panel2.Controls.Add(this.maskedEditBox_BeforeDate);
            this.panel2.Controls.Add(this.checkBox_ShowMandehAzGhabl);
            this.panel2.Location = new System.Drawing.Point(0, 272);
            this.panel2.Size = new System.Drawing.Size(791, 330);
            this.panel2.Controls.SetChildIndex(this.checkBox_ShowMandehAzGhabl, 0);
            this.panel2.Controls.SetChildIndex(this.button2, 0);
            this.panel2.Controls.SetChildIndex(this.button1, 0);
            this.panel2.Controls.SetChildIndex(this.textBox1, 0);
            this.panel2.Controls.SetChildIndex(this.button3, 0);
            this.panel2.Controls.SetChildIndex(this.button4, 0);
            this.panel2.Controls.SetChildIndex(this.tabControl2, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox1, 0);
            this.panel2.Controls.SetChildIndex(this.label3, 0);
            this.panel2.Controls.SetChildIndex(this.progressBar1, 0);
            this.panel2.Controls.SetChildIndex(this.maskedEditBox_BeforeDate, 0);
            this.panel2.Controls.SetChildIndex(this.checkBox_MandehHasTaseer, 0);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(109, 285);
            // 
            // panel6
            // 
            this.panel6.Size = new System.Drawing.Size(787, 206);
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
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(311, 285);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // checkBox_ShowMandehAzGhabl
            // 
            this.checkBox_ShowMandehAzGhabl.AutoSize = true;
            this.checkBox_ShowMandehAzGhabl.Location = new System.Drawing.Point(175, 5);
            this.checkBox_ShowMandehAzGhabl.Name = "checkBox_ShowMandehAzGhabl";
            this.checkBox_ShowMandehAzGhabl.Size = new System.Drawing.Size(173, 19);
            this.checkBox_ShowMandehAzGhabl.TabIndex = 9;
            this.checkBox_ShowMandehAzGhabl.Text = "نمایش مانده حساب قبل از تاریخ";
            this.checkBox_ShowMandehAzGhabl.UseCompatibleTextRendering = true;
            this.checkBox_ShowMandehAzGhabl.UseVisualStyleBackColor = true;
            this.checkBox_ShowMandehAzGhabl.CheckedChanged += new System.EventHandler(this.checkBox_ShowMandehAzGhabl_CheckedChanged);
            // 
            // maskedEditBox_BeforeDate
            // 
            this.maskedEditBox_BeforeDate.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_BeforeDate.Location = new System.Drawing.Point(82, 2);
            this.maskedEditBox_BeforeDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_BeforeDate.Mask = "0000/00/00";
            this.maskedEditBox_BeforeDate.MaxLength = 10;
            this.maskedEditBox_BeforeDate.Name = "maskedEditBox_BeforeDate";
            this.maskedEditBox_BeforeDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_BeforeDate.Size = new System.Drawing.Size(89, 23);
            this.maskedEditBox_BeforeDate.TabIndex = 13;
            this.maskedEditBox_BeforeDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_BeforeDate.TextChanged += new System.EventHandler(this.maskedEditBox_BeforeDate_TextChanged);
            this.maskedEditBox_BeforeDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_BeforeDate_Validating);
            // 
            // checkBox_MandehHasTaseer
            // 
            this.checkBox_MandehHasTaseer.AutoSize = true;
            this.checkBox_MandehHasTaseer.Location = new System.Drawing.Point(85, 30);
            this.checkBox_MandehHasTaseer.Name = "checkBox_MandehHasTaseer";
            this.checkBox_MandehHasTaseer.Size = new System.Drawing.Size(263, 19);
            this.checkBox_MandehHasTaseer.TabIndex = 14;
            this.checkBox_MandehHasTaseer.Text = "مقدار مانده از قبل ، در مانده جدید تاثیر داشته باشد";
            this.checkBox_MandehHasTaseer.UseCompatibleTextRendering = true;
            this.checkBox_MandehHasTaseer.UseVisualStyleBackColor = true;
            // 
            // BedehkaranAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(791, 624);
            this.Name = "BedehkaranAdvancedPrintForm";
            this.Text = "BedehkaranAdvancedPrintForm";
            this.Load += new System.EventHandler(this.BedehkaranAdvancedPrintForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.BedehkaranAdvancedPrintForm_FormClosing);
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
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
