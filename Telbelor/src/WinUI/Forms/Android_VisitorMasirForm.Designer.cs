namespace Telbelor.WinUI.Forms
{
    partial class Android_VisitorMasirForm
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
            this.label_VasetehName = new System.Windows.Forms.Label();
            this.textBox_VasetehName = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Column_Select = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.MasirId = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.MasirName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.textBox_VasetehName);
            this.uiGroupBox1.Controls.Add(this.label_VasetehName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(640, 420);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 479);
            this.uiGroupBox2.Size = new System.Drawing.Size(640, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Location = new System.Drawing.Point(340, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(180, 18);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // label_VasetehName
            // 
            this.label_VasetehName.AutoSize = true;
            this.label_VasetehName.Location = new System.Drawing.Point(560, 22);
            this.label_VasetehName.Name = "label_VasetehName";
            this.label_VasetehName.TabIndex = 0;
            this.label_VasetehName.Text = "واسطه :";
            this.label_VasetehName.UseCompatibleTextRendering = true;
            // 
            // textBox_VasetehName
            // 
            this.textBox_VasetehName.Location = new System.Drawing.Point(300, 19);
            this.textBox_VasetehName.Name = "textBox_VasetehName";
            this.textBox_VasetehName.ReadOnly = true;
            this.textBox_VasetehName.Size = new System.Drawing.Size(250, 23);
            this.textBox_VasetehName.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column_Select,
            this.MasirId,
            this.MasirName});
            this.dataGridView1.Location = new System.Drawing.Point(12, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(616, 352);
            this.dataGridView1.TabIndex = 2;
            // 
            // Select
            // 
            this.Column_Select.HeaderText = "انتخاب";
            this.Column_Select.Name = "Select";
            this.Column_Select.Width = 60;
            // 
            // MasirId
            // 
            this.MasirId.Name = "MasirId";
            this.MasirId.Visible = false;
            // 
            // MasirName
            // 
            this.MasirName.HeaderText = "نام مسیر";
            this.MasirName.Name = "MasirName";
            this.MasirName.ReadOnly = true;
            this.MasirName.Width = 400;
            // 
            // Android_VisitorMasirForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(640, 546);
            this.Name = "Android_VisitorMasirForm";
            this.Text = "مسیرهای واسطه";
            this.Load += new System.EventHandler(this.Android_VisitorMasirForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_VasetehName;
        private System.Windows.Forms.TextBox textBox_VasetehName;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Column_Select;
        private System.Windows.Forms.DataGridViewTextBoxColumn MasirId;
        private System.Windows.Forms.DataGridViewTextBoxColumn MasirName;
    }
}
