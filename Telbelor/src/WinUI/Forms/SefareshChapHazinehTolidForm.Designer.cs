namespace Telbelor.WinUI.Forms
{
    partial class SefareshChapHazinehTolidForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.button_DeleteHazineh = new System.Windows.Forms.Button();
            this.button_EditHazineh = new System.Windows.Forms.Button();
            this.button_NewHazineh = new System.Windows.Forms.Button();
            this.panel5 = new System.Windows.Forms.Panel();
            this.dataGridView_Hazineh = new System.Windows.Forms.DataGridView();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_SumHazineh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hazineh)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.numericEditBox_SumHazineh);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.button_DeleteHazineh);
            this.uiGroupBox1.Controls.Add(this.button_EditHazineh);
            this.uiGroupBox1.Controls.Add(this.button_NewHazineh);
            this.uiGroupBox1.Controls.Add(this.panel5);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(620, 252);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 311);
            this.uiGroupBox2.Size = new System.Drawing.Size(620, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // button_DeleteHazineh
            // 
            this.button_DeleteHazineh.Location = new System.Drawing.Point(477, 105);
            this.button_DeleteHazineh.Name = "button_DeleteHazineh";
            this.button_DeleteHazineh.Size = new System.Drawing.Size(131, 35);
            this.button_DeleteHazineh.TabIndex = 14;
            this.button_DeleteHazineh.Text = "حذف";
            this.button_DeleteHazineh.UseCompatibleTextRendering = true;
            this.button_DeleteHazineh.UseVisualStyleBackColor = true;
            this.button_DeleteHazineh.Click += new System.EventHandler(this.button_DeleteHazineh_Click);
            // 
            // button_EditHazineh
            // 
            this.button_EditHazineh.Location = new System.Drawing.Point(477, 64);
            this.button_EditHazineh.Name = "button_EditHazineh";
            this.button_EditHazineh.Size = new System.Drawing.Size(131, 35);
            this.button_EditHazineh.TabIndex = 13;
            this.button_EditHazineh.Text = "اصلاح";
            this.button_EditHazineh.UseCompatibleTextRendering = true;
            this.button_EditHazineh.UseVisualStyleBackColor = true;
            this.button_EditHazineh.Click += new System.EventHandler(this.button_EditHazineh_Click);
            // 
            // button_NewHazineh
            // 
            this.button_NewHazineh.Location = new System.Drawing.Point(477, 23);
            this.button_NewHazineh.Name = "button_NewHazineh";
            this.button_NewHazineh.Size = new System.Drawing.Size(131, 35);
            this.button_NewHazineh.TabIndex = 12;
            this.button_NewHazineh.Text = "جدید";
            this.button_NewHazineh.UseCompatibleTextRendering = true;
            this.button_NewHazineh.UseVisualStyleBackColor = true;
            this.button_NewHazineh.Click += new System.EventHandler(this.button_NewHazineh_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.dataGridView_Hazineh);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel5.Location = new System.Drawing.Point(3, 2);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(465, 247);
            this.panel5.TabIndex = 11;
            // 
            // dataGridView_Hazineh
            // 
            this.dataGridView_Hazineh.AllowUserToAddRows = false;
            this.dataGridView_Hazineh.AllowUserToDeleteRows = false;
            this.dataGridView_Hazineh.AllowUserToResizeRows = false;
            this.dataGridView_Hazineh.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Hazineh.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Hazineh.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Hazineh.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Hazineh.MultiSelect = false;
            this.dataGridView_Hazineh.Name = "dataGridView_Hazineh";
            this.dataGridView_Hazineh.ReadOnly = true;
            this.dataGridView_Hazineh.RowHeadersWidth = 61;
            this.dataGridView_Hazineh.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Hazineh.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Hazineh.Size = new System.Drawing.Size(465, 247);
            this.dataGridView_Hazineh.TabIndex = 0;
            this.dataGridView_Hazineh.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Hazineh_RowPostPaint);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(526, 166);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(82, 21);
            this.label1.TabIndex = 15;
            this.label1.Text = "جمع هزینه ها";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SumHazineh
            // 
            this.numericEditBox_SumHazineh.DecimalDigits = 0;
            this.numericEditBox_SumHazineh.Location = new System.Drawing.Point(471, 190);
            this.numericEditBox_SumHazineh.Name = "numericEditBox_SumHazineh";
            this.numericEditBox_SumHazineh.ReadOnly = true;
            this.numericEditBox_SumHazineh.Size = new System.Drawing.Size(137, 23);
            this.numericEditBox_SumHazineh.TabIndex = 16;
            this.numericEditBox_SumHazineh.Text = "0";
            this.numericEditBox_SumHazineh.UseCompatibleTextRendering = true;
            // 
            // SefareshChapHazinehTolidForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 378);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SefareshChapHazinehTolidForm";
            this.Text = "جدول هزینه های تولید سفارش";
            this.Load += new System.EventHandler(this.SefareshChapHazinehTolidForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Hazineh)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_DeleteHazineh;
        private System.Windows.Forms.Button button_EditHazineh;
        private System.Windows.Forms.Button button_NewHazineh;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.DataGridView dataGridView_Hazineh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SumHazineh;
        private System.Windows.Forms.Label label1;
    }
}
