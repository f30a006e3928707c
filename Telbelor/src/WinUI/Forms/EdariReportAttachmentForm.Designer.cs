namespace Telbelor.WinUI.Forms
{
    partial class EdariReportAttachmentForm
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button button_Load;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Button button_AddToList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.DataGridView dataGridView_Attachment;
        private System.Windows.Forms.Button button_DeleteAttachment;
        private System.Windows.Forms.Panel panel2;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.button_Load = new System.Windows.Forms.Button();
            this.button_AddToList = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dataGridView_Attachment = new System.Windows.Forms.DataGridView();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.button_DeleteAttachment = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Attachment)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(849, 370);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 429);
            this.uiGroupBox2.Size = new System.Drawing.Size(849, 67);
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
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Location = new System.Drawing.Point(7, 13);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(182, 99);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // button_Load
            // 
            this.button_Load.Location = new System.Drawing.Point(7, 123);
            this.button_Load.Name = "button_Load";
            this.button_Load.Size = new System.Drawing.Size(182, 35);
            this.button_Load.TabIndex = 1;
            this.button_Load.Text = "بارگذاری";
            this.button_Load.UseVisualStyleBackColor = true;
            this.button_Load.Click += new System.EventHandler(this.button_Load_Click);
            // 
            // button_AddToList
            // 
            this.button_AddToList.Location = new System.Drawing.Point(7, 205);
            this.button_AddToList.Name = "button_AddToList";
            this.button_AddToList.Size = new System.Drawing.Size(182, 35);
            this.button_AddToList.TabIndex = 2;
            this.button_AddToList.Text = "افزودن به لیست";
            this.button_AddToList.UseVisualStyleBackColor = true;
            this.button_AddToList.Click += new System.EventHandler(this.button_AddToList_Click);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.dataGridView_Attachment);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(643, 365);
            this.panel1.TabIndex = 3;
            // 
            // dataGridView_Attachment
            // 
            this.dataGridView_Attachment.AllowUserToAddRows = false;
            this.dataGridView_Attachment.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.Silver;
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.Black;
            this.dataGridView_Attachment.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView_Attachment.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView_Attachment.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dataGridView_Attachment.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Attachment.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Attachment.Location = new System.Drawing.Point(0, 0);
            this.dataGridView_Attachment.MultiSelect = false;
            this.dataGridView_Attachment.Name = "dataGridView_Attachment";
            this.dataGridView_Attachment.ReadOnly = true;
            this.dataGridView_Attachment.RowHeadersWidth = 50;
            this.dataGridView_Attachment.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Attachment.RowTemplate.Height = 50;
            this.dataGridView_Attachment.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Attachment.Size = new System.Drawing.Size(639, 361);
            this.dataGridView_Attachment.TabIndex = 1;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // button_DeleteAttachment
            // 
            this.button_DeleteAttachment.Location = new System.Drawing.Point(7, 246);
            this.button_DeleteAttachment.Name = "button_DeleteAttachment";
            this.button_DeleteAttachment.Size = new System.Drawing.Size(182, 35);
            this.button_DeleteAttachment.TabIndex = 4;
            this.button_DeleteAttachment.Text = "حذف پیوست از لیست";
            this.button_DeleteAttachment.UseVisualStyleBackColor = true;
            this.button_DeleteAttachment.Click += new System.EventHandler(this.button_DeleteAttachment_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.pictureBox1);
            this.panel2.Controls.Add(this.button_DeleteAttachment);
            this.panel2.Controls.Add(this.button_Load);
            this.panel2.Controls.Add(this.button_AddToList);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel2.Location = new System.Drawing.Point(646, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(200, 365);
            this.panel2.TabIndex = 6;
            // 
            // EdariReportAttachmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(849, 496);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.Name = "EdariReportAttachmentForm";
            this.Text = "پیوستهای فرم";
            this.Load += new System.EventHandler(this.EdariReportAttachmentForm_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.EdariReportAttachmentForm_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Attachment)).EndInit();
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
