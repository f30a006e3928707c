namespace Telbelor.WinUI.Forms
{
    partial class SilmilarSarfaslCodeForm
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label_SourceTafzili_Name = new System.Windows.Forms.Label();
            this.label_SourceMoien_Name = new System.Windows.Forms.Label();
            this.label_SourceCol_Name = new System.Windows.Forms.Label();
            this.textBox_SourceTafzili_Code = new System.Windows.Forms.TextBox();
            this.label_SourceTafzili_Code = new System.Windows.Forms.Label();
            this.textBox_SourceMoien_Code = new System.Windows.Forms.TextBox();
            this.label_SourceMoien_Code = new System.Windows.Forms.Label();
            this.textBox_SourceCol_Code = new System.Windows.Forms.TextBox();
            this.label_SourceCol_Code = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.button_DeleteSimilarSafasl = new System.Windows.Forms.Button();
            this.button_SelectSimilarSarfasl = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.panel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel3);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(679, 481);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 540);
            this.uiGroupBox2.Size = new System.Drawing.Size(679, 67);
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
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label_SourceTafzili_Name);
            this.panel1.Controls.Add(this.label_SourceMoien_Name);
            this.panel1.Controls.Add(this.label_SourceCol_Name);
            this.panel1.Controls.Add(this.textBox_SourceTafzili_Code);
            this.panel1.Controls.Add(this.label_SourceTafzili_Code);
            this.panel1.Controls.Add(this.textBox_SourceMoien_Code);
            this.panel1.Controls.Add(this.label_SourceMoien_Code);
            this.panel1.Controls.Add(this.textBox_SourceCol_Code);
            this.panel1.Controls.Add(this.label_SourceCol_Code);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(673, 132);
            this.panel1.TabIndex = 0;
            // 
            // label_SourceTafzili_Name
            // 
            this.label_SourceTafzili_Name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SourceTafzili_Name.Location = new System.Drawing.Point(7, 84);
            this.label_SourceTafzili_Name.Name = "label_SourceTafzili_Name";
            this.label_SourceTafzili_Name.Size = new System.Drawing.Size(400, 33);
            this.label_SourceTafzili_Name.TabIndex = 10;
            this.label_SourceTafzili_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SourceTafzili_Name.UseCompatibleTextRendering = true;
            // 
            // label_SourceMoien_Name
            // 
            this.label_SourceMoien_Name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SourceMoien_Name.Location = new System.Drawing.Point(7, 45);
            this.label_SourceMoien_Name.Name = "label_SourceMoien_Name";
            this.label_SourceMoien_Name.Size = new System.Drawing.Size(400, 33);
            this.label_SourceMoien_Name.TabIndex = 9;
            this.label_SourceMoien_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SourceMoien_Name.UseCompatibleTextRendering = true;
            // 
            // label_SourceCol_Name
            // 
            this.label_SourceCol_Name.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SourceCol_Name.Location = new System.Drawing.Point(7, 6);
            this.label_SourceCol_Name.Name = "label_SourceCol_Name";
            this.label_SourceCol_Name.Size = new System.Drawing.Size(400, 33);
            this.label_SourceCol_Name.TabIndex = 8;
            this.label_SourceCol_Name.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SourceCol_Name.UseCompatibleTextRendering = true;
            // 
            // textBox_SourceTafzili_Code
            // 
            this.textBox_SourceTafzili_Code.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SourceTafzili_Code.Location = new System.Drawing.Point(413, 84);
            this.textBox_SourceTafzili_Code.Name = "textBox_SourceTafzili_Code";
            this.textBox_SourceTafzili_Code.ReadOnly = true;
            this.textBox_SourceTafzili_Code.Size = new System.Drawing.Size(86, 33);
            this.textBox_SourceTafzili_Code.TabIndex = 7;
            // 
            // label_SourceTafzili_Code
            // 
            this.label_SourceTafzili_Code.AutoSize = true;
            this.label_SourceTafzili_Code.Location = new System.Drawing.Point(505, 90);
            this.label_SourceTafzili_Code.Name = "label_SourceTafzili_Code";
            this.label_SourceTafzili_Code.Size = new System.Drawing.Size(157, 21);
            this.label_SourceTafzili_Code.TabIndex = 6;
            this.label_SourceTafzili_Code.Text = "کد تفضیلی سرفصل مرجع :";
            this.label_SourceTafzili_Code.UseCompatibleTextRendering = true;
            // 
            // textBox_SourceMoien_Code
            // 
            this.textBox_SourceMoien_Code.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SourceMoien_Code.Location = new System.Drawing.Point(413, 45);
            this.textBox_SourceMoien_Code.Name = "textBox_SourceMoien_Code";
            this.textBox_SourceMoien_Code.ReadOnly = true;
            this.textBox_SourceMoien_Code.Size = new System.Drawing.Size(86, 33);
            this.textBox_SourceMoien_Code.TabIndex = 5;
            // 
            // label_SourceMoien_Code
            // 
            this.label_SourceMoien_Code.AutoSize = true;
            this.label_SourceMoien_Code.Location = new System.Drawing.Point(505, 51);
            this.label_SourceMoien_Code.Name = "label_SourceMoien_Code";
            this.label_SourceMoien_Code.Size = new System.Drawing.Size(141, 21);
            this.label_SourceMoien_Code.TabIndex = 4;
            this.label_SourceMoien_Code.Text = "کد معین سرفصل مرجع :";
            this.label_SourceMoien_Code.UseCompatibleTextRendering = true;
            // 
            // textBox_SourceCol_Code
            // 
            this.textBox_SourceCol_Code.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SourceCol_Code.Location = new System.Drawing.Point(413, 6);
            this.textBox_SourceCol_Code.Name = "textBox_SourceCol_Code";
            this.textBox_SourceCol_Code.ReadOnly = true;
            this.textBox_SourceCol_Code.Size = new System.Drawing.Size(86, 33);
            this.textBox_SourceCol_Code.TabIndex = 3;
            // 
            // label_SourceCol_Code
            // 
            this.label_SourceCol_Code.AutoSize = true;
            this.label_SourceCol_Code.Location = new System.Drawing.Point(505, 12);
            this.label_SourceCol_Code.Name = "label_SourceCol_Code";
            this.label_SourceCol_Code.Size = new System.Drawing.Size(129, 21);
            this.label_SourceCol_Code.TabIndex = 0;
            this.label_SourceCol_Code.Text = "کد کل سرفصل مرجع :";
            this.label_SourceCol_Code.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.dataGridView1);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 211);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(673, 267);
            this.panel2.TabIndex = 1;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersWidth = 60;
            this.dataGridView1.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dataGridView1.RowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(669, 263);
            this.dataGridView1.TabIndex = 1;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.button_DeleteSimilarSafasl);
            this.panel3.Controls.Add(this.button_SelectSimilarSarfasl);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(3, 134);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(673, 77);
            this.panel3.TabIndex = 2;
            // 
            // button_DeleteSimilarSafasl
            // 
            this.button_DeleteSimilarSafasl.Location = new System.Drawing.Point(126, 13);
            this.button_DeleteSimilarSafasl.Name = "button_DeleteSimilarSafasl";
            this.button_DeleteSimilarSafasl.Size = new System.Drawing.Size(199, 40);
            this.button_DeleteSimilarSafasl.TabIndex = 1;
            this.button_DeleteSimilarSafasl.Text = "حذف حساب مشابه یا تکراری";
            this.button_DeleteSimilarSafasl.UseCompatibleTextRendering = true;
            this.button_DeleteSimilarSafasl.UseVisualStyleBackColor = true;
            this.button_DeleteSimilarSafasl.Click += new System.EventHandler(this.button_DeleteSimilarSafasl_Click);
            // 
            // button_SelectSimilarSarfasl
            // 
            this.button_SelectSimilarSarfasl.Location = new System.Drawing.Point(343, 13);
            this.button_SelectSimilarSarfasl.Name = "button_SelectSimilarSarfasl";
            this.button_SelectSimilarSarfasl.Size = new System.Drawing.Size(199, 40);
            this.button_SelectSimilarSarfasl.TabIndex = 0;
            this.button_SelectSimilarSarfasl.Text = "انتخاب حساب جدید";
            this.button_SelectSimilarSarfasl.UseCompatibleTextRendering = true;
            this.button_SelectSimilarSarfasl.UseVisualStyleBackColor = true;
            this.button_SelectSimilarSarfasl.Click += new System.EventHandler(this.button_SelectSimilarSarfasl_Click);
            // 
            // SilmilarSarfaslCodeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(679, 607);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SilmilarSarfaslCodeForm";
            this.Text = "تعیین سرفصلهای مشابه یا مرتبط";
            this.Load += new System.EventHandler(this.SilmilarSarfaslCodeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.panel3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_SourceCol_Code;
        private System.Windows.Forms.Label label_SourceCol_Code;
        private System.Windows.Forms.Label label_SourceTafzili_Name;
        private System.Windows.Forms.Label label_SourceMoien_Name;
        private System.Windows.Forms.Label label_SourceCol_Name;
        private System.Windows.Forms.TextBox textBox_SourceTafzili_Code;
        private System.Windows.Forms.Label label_SourceTafzili_Code;
        private System.Windows.Forms.TextBox textBox_SourceMoien_Code;
        private System.Windows.Forms.Label label_SourceMoien_Code;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Button button_DeleteSimilarSafasl;
        private System.Windows.Forms.Button button_SelectSimilarSarfasl;
    }
}
