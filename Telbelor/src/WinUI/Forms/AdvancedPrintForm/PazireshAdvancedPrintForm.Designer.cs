namespace Telbelor.WinUI.Forms.AdvancedPrintForm
{
    partial class PazireshAdvancedPrintForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Model.PrintDATA.AdvancedPrintDATA myAdvancedPrintData;
        Telbelor.DA.CommonDA m_CommonDA;
        Telbelor.DA.SetupNetDA m_SetupNetDA;
        Telbelor.DA.PrintDA.AdvancedPrintSetupDA m_AdvancedPrintSetupDA;
        Telbelor.DA.MyPcDefaultDA m_MyPcDefaultDA;
        Telbelor.WinUI.Forms.DataSet.Paziresh_DataSet ds;
        bool myTableChenged;
        bool myTableChangedByUser;
        Telbelor.DA.SoftwareSettingDA m_SoftwareSettingDA;
        Telbelor.DA.InvoicePrintSettingDA m_InvoicePrintSettingDA;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PazireshAdvancedPrintForm));
            Janus.Windows.GridEX.GridEXLayout gridEX_Where_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Color_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            Janus.Windows.GridEX.GridEXLayout gridEX_Table_DesignTimeLayout = new Janus.Windows.GridEX.GridEXLayout();
            this.tabPage_Sort.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Sort).BeginInit();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage_Where.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Where).BeginInit();
            this.tabControl2.SuspendLayout();
            this.tabPage_Setting.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tabPage_Color.SuspendLayout();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Color).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Table).BeginInit();
            this.panel2.SuspendLayout();
            ((System.Windows.Forms.Control)this.panel5).SuspendLayout();
            ((System.Windows.Forms.Control)this.panel6).SuspendLayout();
            this.tabPage_SaveRestore.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridEX_Sort
            // 
            gridEX_Sort_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Sort_DesignTimeLayout.LayoutString");
            this.gridEX_Sort.DesignTimeLayout = gridEX_Sort_DesignTimeLayout;
            this.gridEX_Sort.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Sort.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.panel1.Size = new System.Drawing.Size(793, 210);
            this.tabControl1.Size = new System.Drawing.Size(789, 20);
            this.tabControl1.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl1_Selected);
            this.tabControl1.Deselecting += new System.Windows.Forms.TabControlCancelEventHandler(this.tabControl1_Deselecting);
            ((System.Windows.Forms.Control)this.maskedEditBox1).Text = "1396/08/24";
            this.gridEX_Where.ControlStyle.HoverBaseColor = System.Drawing.Color.White;
            gridEX_Where_DesignTimeLayout.LayoutString = resources.GetString("gridEX_Where_DesignTimeLayout.LayoutString");
            this.gridEX_Where.DesignTimeLayout = gridEX_Where_DesignTimeLayout;
            this.gridEX_Where.FocusCellFormatStyle.BackColor = System.Drawing.Color.Blue;
            this.gridEX_Where.FocusCellFormatStyle.ForeColor = System.Drawing.Color.Yellow;
            this.gridEX_Where.PreviewRowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.PreviewRowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.gridEX_Where.RowFormatStyle.BackColor = System.Drawing.Color.White;
            this.gridEX_Where.RowFormatStyle.ForeColor = System.Drawing.Color.Black;
            this.textBox_Sample.BackColor = System.Drawing.Color.White;
            this.textBox_Sample.ForeColor = System.Drawing.Color.Black;
            this.radioButton_Back_Value.TabStop = false;
            this.radioButton_Value.TabStop = false;
            this.radioButton_Back.TabStop = false;
            this.radioButton_No.Checked = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            this.tabControl2.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabControl2_Selected);
            this.editBox_ForeColor.BackColor = System.Drawing.Color.Black;
            this.editBox_BackColor.BackColor = System.Drawing.Color.White;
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
            ((System.Windows.Forms.Control)this.gridEX_Table).Size = new System.Drawing.Size(785, 202);
            this.gridEX_Table.CellValueChanged += new Janus.Windows.GridEX.ColumnActionEventHandler(this.gridEX_Table_CellValueChanged);
            this.tabPage_Default.Size = new System.Drawing.Size(781, 0);
            this.panel2.Location = new System.Drawing.Point(0, 272);
            ((System.Windows.Forms.Control)this.panel2).Size = new System.Drawing.Size(793, 289);
            ((System.Windows.Forms.Control)this.panel5).Size = new System.Drawing.Size(793, 62);
            ((System.Windows.Forms.Control)this.panel6).Size = new System.Drawing.Size(789, 206);
            this.button_DeleteTitle.Click += new System.EventHandler(this.button_DeleteTitle_Click);
            this.button_EditTitle.Click += new System.EventHandler(this.button_EditTitle_Click);
            this.button_SaveAs.Click += new System.EventHandler(this.button_SaveAs_Click);
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // comboBox_TarhPrint
            // 
            this.comboBox_TarhPrint.SelectionChangeCommitted += new System.EventHandler(this.comboBox_TarhPrint_SelectionChangeCommitted);
            // 
            // button_BackToDefault
            // 
            this.button_BackToDefault.Click += new System.EventHandler(this.button_BackToDefault_Click);
            // 
            // PazireshAdvancedPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 583);
            this.Name = "PazireshAdvancedPrintForm";
            this.Text = "PazireshAdvancedPrintForm";
            this.Load += new System.EventHandler(this.PazireshAdvancedPrintForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PazireshAdvancedPrintForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PazireshAdvancedPrintForm_FormClosing);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.panel2, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.panel5, 0);
            this.Controls.SetChildIndex((System.Windows.Forms.Control)this.panel1, 0);
            this.tabPage_Sort.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Sort).EndInit();
            this.panel1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage_Where.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Where).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Color).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.gridEX_Table).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.Windows.Forms.Control)this.panel5).ResumeLayout(false);
            ((System.Windows.Forms.Control)this.panel5).PerformLayout();
            ((System.Windows.Forms.Control)this.panel6).ResumeLayout(false);
            this.tabPage_SaveRestore.ResumeLayout(false);
            this.tabPage_SaveRestore.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
