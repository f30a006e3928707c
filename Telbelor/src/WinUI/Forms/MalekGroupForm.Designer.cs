namespace Telbelor.WinUI.Forms
{
    partial class MalekGroupForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_Description;
        private System.Windows.Forms.TextBox textBox_MalekGroupName;
        private System.Windows.Forms.Label label_Description;
        private System.Windows.Forms.Label label_MalekGroupName;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.DataGridView dataGridView_Malekin;
        private System.Windows.Forms.Panel panel_Details;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_DefineMalek;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.components = new System.ComponentModel.Container();
            this.label_MalekGroupName = new System.Windows.Forms.Label();
            this.label_Description = new System.Windows.Forms.Label();
            this.textBox_MalekGroupName = new System.Windows.Forms.TextBox();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView_Malekin = new System.Windows.Forms.DataGridView();
            this.panel_Details = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_DefineMalek = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Malekin)).BeginInit();
            this.panel_Details.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Details);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(623, 305);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 364);
            this.uiGroupBox2.Size = new System.Drawing.Size(623, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_MalekGroupName
            // 
            this.label_MalekGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_MalekGroupName.AutoSize = true;
            this.label_MalekGroupName.Location = new System.Drawing.Point(492, 14);
            this.label_MalekGroupName.Name = "label_MalekGroupName";
            this.label_MalekGroupName.Size = new System.Drawing.Size(98, 21);
            this.label_MalekGroupName.TabIndex = 0;
            this.label_MalekGroupName.Text = "نام گروه مالکین :";
            this.label_MalekGroupName.UseCompatibleTextRendering = true;
            // 
            // label_Description
            // 
            this.label_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_Description.AutoSize = true;
            this.label_Description.Location = new System.Drawing.Point(492, 35);
            this.label_Description.Name = "label_Description";
            this.label_Description.Size = new System.Drawing.Size(62, 21);
            this.label_Description.TabIndex = 1;
            this.label_Description.Text = "توضیحات :";
            this.label_Description.UseCompatibleTextRendering = true;
            // 
            // textBox_MalekGroupName
            // 
            this.textBox_MalekGroupName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_MalekGroupName.Location = new System.Drawing.Point(91, 11);
            this.textBox_MalekGroupName.MaxLength = 50;
            this.textBox_MalekGroupName.Name = "textBox_MalekGroupName";
            this.textBox_MalekGroupName.Size = new System.Drawing.Size(395, 23);
            this.textBox_MalekGroupName.TabIndex = 2;
            this.textBox_MalekGroupName.TextChanged += new System.EventHandler(this.textBox_MalekGroupName_TextChanged);
            // 
            // textBox_Description
            // 
            this.textBox_Description.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_Description.Location = new System.Drawing.Point(91, 40);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(395, 23);
            this.textBox_Description.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_Description);
            this.panel1.Controls.Add(this.label_MalekGroupName);
            this.panel1.Controls.Add(this.textBox_MalekGroupName);
            this.panel1.Controls.Add(this.label_Description);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(617, 77);
            this.panel1.TabIndex = 4;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView_Malekin);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 45);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(613, 174);
            this.panel2.TabIndex = 5;
            // 
            // dataGridView_Malekin
            // 
            this.dataGridView_Malekin.AllowUserToAddRows = false;
            this.dataGridView_Malekin.AllowUserToDeleteRows = false;
            this.dataGridView_Malekin.AllowUserToResizeRows = false;
            this.dataGridView_Malekin.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Malekin.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Malekin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Malekin.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Malekin.MultiSelect = false;
            this.dataGridView_Malekin.Name = "dataGridView_Malekin";
            this.dataGridView_Malekin.ReadOnly = true;
            this.dataGridView_Malekin.RowHeadersWidth = 61;
            this.dataGridView_Malekin.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Malekin.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Malekin.Size = new System.Drawing.Size(609, 170);
            this.dataGridView_Malekin.TabIndex = 1;
            this.dataGridView_Malekin.RowPostPaint += new System.Windows.Forms.DataGridViewRowPostPaintEventHandler(this.dataGridView_Malekin_RowPostPaint);
            // 
            // panel_Details
            // 
            this.panel_Details.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Details.Controls.Add(this.panel2);
            this.panel_Details.Controls.Add(this.panel3);
            this.panel_Details.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Details.Location = new System.Drawing.Point(3, 79);
            this.panel_Details.Name = "panel_Details";
            this.panel_Details.Size = new System.Drawing.Size(617, 223);
            this.panel_Details.TabIndex = 6;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.button_DefineMalek);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(613, 45);
            this.panel3.TabIndex = 6;
            // 
            // button_DefineMalek
            // 
            this.button_DefineMalek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_DefineMalek.Location = new System.Drawing.Point(395, 3);
            this.button_DefineMalek.Name = "button_DefineMalek";
            this.button_DefineMalek.Size = new System.Drawing.Size(205, 32);
            this.button_DefineMalek.TabIndex = 0;
            this.button_DefineMalek.Text = "معرفی ، اصلاح و حذف مالکین";
            this.button_DefineMalek.UseCompatibleTextRendering = true;
            this.button_DefineMalek.UseVisualStyleBackColor = true;
            this.button_DefineMalek.Click += new System.EventHandler(this.button_DefineMalek_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // MalekGroupForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(623, 431);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "MalekGroupForm";
            this.Text = "MalekGroupForm";
            this.Load += new System.EventHandler(this.MalekGroupForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MalekGroupForm_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MalekGroupForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Malekin)).EndInit();
            this.panel_Details.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
