namespace Telbelor.WinUI.Forms
{
    partial class GhestDetailForm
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
            this.components = new System.ComponentModel.Container();
            this.label_GhestId = new System.Windows.Forms.Label();
            this.textBox_GhestId = new System.Windows.Forms.TextBox();
            this.button_Show = new System.Windows.Forms.Button();
            this.label_CustomerName = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label_VosoolDate = new System.Windows.Forms.Label();
            this.maskedEditBox_VosoolDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_Sandogh = new System.Windows.Forms.Label();
            this.comboBox_Sandogh = new System.Windows.Forms.ComboBox();
            this.label_Price = new System.Windows.Forms.Label();
            this.textBox_Price = new System.Windows.Forms.TextBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Price);
            this.uiGroupBox1.Controls.Add(this.label_Price);
            this.uiGroupBox1.Controls.Add(this.comboBox_Sandogh);
            this.uiGroupBox1.Controls.Add(this.label_Sandogh);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_VosoolDate);
            this.uiGroupBox1.Controls.Add(this.label_VosoolDate);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Controls.Add(this.label_CustomerName);
            this.uiGroupBox1.Controls.Add(this.button_Show);
            this.uiGroupBox1.Controls.Add(this.textBox_GhestId);
            this.uiGroupBox1.Controls.Add(this.label_GhestId);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(584, 330);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 389);
            this.uiGroupBox2.Size = new System.Drawing.Size(584, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(330, 18);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(134, 18);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_GhestId
            // 
            this.label_GhestId.AutoSize = true;
            this.label_GhestId.Location = new System.Drawing.Point(470, 22);
            this.label_GhestId.Name = "label_GhestId";
            this.label_GhestId.TabIndex = 0;
            this.label_GhestId.Text = "شماره قرارداد :";
            this.label_GhestId.UseCompatibleTextRendering = true;
            // 
            // textBox_GhestId
            // 
            this.textBox_GhestId.Location = new System.Drawing.Point(340, 20);
            this.textBox_GhestId.Name = "textBox_GhestId";
            this.textBox_GhestId.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_GhestId.Size = new System.Drawing.Size(120, 23);
            this.textBox_GhestId.TabIndex = 1;
            this.textBox_GhestId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_GhestId_KeyDown);
            // 
            // button_Show
            // 
            this.button_Show.Location = new System.Drawing.Point(250, 18);
            this.button_Show.Name = "button_Show";
            this.button_Show.Size = new System.Drawing.Size(80, 27);
            this.button_Show.TabIndex = 2;
            this.button_Show.Text = "نمايش";
            this.button_Show.Click += new System.EventHandler(this.button_Show_Click);
            // 
            // label_CustomerName
            // 
            this.label_CustomerName.AutoSize = true;
            this.label_CustomerName.Location = new System.Drawing.Point(20, 22);
            this.label_CustomerName.Name = "label_CustomerName";
            this.label_CustomerName.TabIndex = 3;
            this.label_CustomerName.UseCompatibleTextRendering = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Location = new System.Drawing.Point(12, 55);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(560, 200);
            this.dataGridView1.TabIndex = 4;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_SelectionChanged);
            // 
            // label_VosoolDate
            // 
            this.label_VosoolDate.AutoSize = true;
            this.label_VosoolDate.Location = new System.Drawing.Point(470, 267);
            this.label_VosoolDate.Name = "label_VosoolDate";
            this.label_VosoolDate.TabIndex = 5;
            this.label_VosoolDate.Text = "تاريخ وصول :";
            this.label_VosoolDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_VosoolDate
            // 
            this.maskedEditBox_VosoolDate.Location = new System.Drawing.Point(360, 264);
            this.maskedEditBox_VosoolDate.Mask = "0000/00/00";
            this.maskedEditBox_VosoolDate.Name = "maskedEditBox_VosoolDate";
            this.maskedEditBox_VosoolDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_VosoolDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_VosoolDate.TabIndex = 6;
            // 
            // label_Sandogh
            // 
            this.label_Sandogh.AutoSize = true;
            this.label_Sandogh.Location = new System.Drawing.Point(250, 267);
            this.label_Sandogh.Name = "label_Sandogh";
            this.label_Sandogh.TabIndex = 7;
            this.label_Sandogh.Text = "صندوق :";
            this.label_Sandogh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Sandogh
            // 
            this.comboBox_Sandogh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sandogh.FormattingEnabled = true;
            this.comboBox_Sandogh.Location = new System.Drawing.Point(60, 264);
            this.comboBox_Sandogh.Name = "comboBox_Sandogh";
            this.comboBox_Sandogh.Size = new System.Drawing.Size(180, 24);
            this.comboBox_Sandogh.TabIndex = 8;
            // 
            // label_Price
            // 
            this.label_Price.AutoSize = true;
            this.label_Price.Location = new System.Drawing.Point(470, 298);
            this.label_Price.Name = "label_Price";
            this.label_Price.TabIndex = 9;
            this.label_Price.Text = "مبلغ دريافتي :";
            this.label_Price.UseCompatibleTextRendering = true;
            // 
            // textBox_Price
            // 
            this.textBox_Price.Location = new System.Drawing.Point(340, 295);
            this.textBox_Price.Name = "textBox_Price";
            this.textBox_Price.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Price.Size = new System.Drawing.Size(120, 23);
            this.textBox_Price.TabIndex = 10;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // GhestDetailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 456);
            this.Name = "GhestDetailForm";
            this.Text = "GhestDetailForm";
            this.Load += new System.EventHandler(this.GhestDetailForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_GhestId;
        private System.Windows.Forms.TextBox textBox_GhestId;
        private System.Windows.Forms.Button button_Show;
        private System.Windows.Forms.Label label_CustomerName;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label_VosoolDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_VosoolDate;
        private System.Windows.Forms.Label label_Sandogh;
        private System.Windows.Forms.ComboBox comboBox_Sandogh;
        private System.Windows.Forms.Label label_Price;
        private System.Windows.Forms.TextBox textBox_Price;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
