namespace Telbelor.WinUI.Forms
{
    partial class PazireshListForAmakenForm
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
            this.label_CheckInFrom = new System.Windows.Forms.Label();
            this.maskedEditBox_CheckInFrom = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label_CheckInTo = new System.Windows.Forms.Label();
            this.maskedEditBox_CheckInTo = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.checkBox_InHotel = new System.Windows.Forms.CheckBox();
            this.button_Show = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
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
            this.uiGroupBox1.Controls.Add(this.label_CheckInFrom);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_CheckInFrom);
            this.uiGroupBox1.Controls.Add(this.label_CheckInTo);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_CheckInTo);
            this.uiGroupBox1.Controls.Add(this.checkBox_InHotel);
            this.uiGroupBox1.Controls.Add(this.button_Show);
            this.uiGroupBox1.Controls.Add(this.dataGridView1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(800, 445);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 504);
            this.uiGroupBox2.Size = new System.Drawing.Size(800, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تهیه گزارش  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            // 
            // label_CheckInFrom
            // 
            this.label_CheckInFrom.Location = new System.Drawing.Point(700, 23);
            this.label_CheckInFrom.Name = "label_CheckInFrom";
            this.label_CheckInFrom.AutoSize = true;
            this.label_CheckInFrom.TabIndex = 1;
            this.label_CheckInFrom.Text = "تاریخ ورود از :";
            this.label_CheckInFrom.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_CheckInFrom
            // 
            this.maskedEditBox_CheckInFrom.Location = new System.Drawing.Point(600, 20);
            this.maskedEditBox_CheckInFrom.Name = "maskedEditBox_CheckInFrom";
            this.maskedEditBox_CheckInFrom.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_CheckInFrom.Mask = "0000/00/00";
            this.maskedEditBox_CheckInFrom.MaxLength = 10;
            this.maskedEditBox_CheckInFrom.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckInFrom.TabIndex = 2;
            // 
            // label_CheckInTo
            // 
            this.label_CheckInTo.Location = new System.Drawing.Point(540, 23);
            this.label_CheckInTo.Name = "label_CheckInTo";
            this.label_CheckInTo.AutoSize = true;
            this.label_CheckInTo.TabIndex = 3;
            this.label_CheckInTo.Text = "تا :";
            this.label_CheckInTo.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_CheckInTo
            // 
            this.maskedEditBox_CheckInTo.Location = new System.Drawing.Point(440, 20);
            this.maskedEditBox_CheckInTo.Name = "maskedEditBox_CheckInTo";
            this.maskedEditBox_CheckInTo.Size = new System.Drawing.Size(92, 23);
            this.maskedEditBox_CheckInTo.Mask = "0000/00/00";
            this.maskedEditBox_CheckInTo.MaxLength = 10;
            this.maskedEditBox_CheckInTo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckInTo.TabIndex = 4;
            // 
            // checkBox_InHotel
            // 
            this.checkBox_InHotel.Location = new System.Drawing.Point(250, 21);
            this.checkBox_InHotel.Name = "checkBox_InHotel";
            this.checkBox_InHotel.AutoSize = true;
            this.checkBox_InHotel.TabIndex = 5;
            this.checkBox_InHotel.Text = "فقط مسافران حاضر در هتل";
            this.checkBox_InHotel.UseVisualStyleBackColor = true;
            this.checkBox_InHotel.CheckedChanged += new System.EventHandler(this.checkBox_InHotel_CheckedChanged);
            // 
            // button_Show
            // 
            this.button_Show.Location = new System.Drawing.Point(130, 18);
            this.button_Show.Name = "button_Show";
            this.button_Show.Size = new System.Drawing.Size(100, 27);
            this.button_Show.TabIndex = 6;
            this.button_Show.Text = "نمایش";
            this.button_Show.UseVisualStyleBackColor = true;
            this.button_Show.Click += new System.EventHandler(this.button_Show_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 55);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(780, 380);
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.TabIndex = 7;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PazireshListForAmakenForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 571);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PazireshListForAmakenForm";
            this.CancelButton = this.uiButton2;
            this.Text = "PazireshListForAmakenForm";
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

        private System.Windows.Forms.Label label_CheckInFrom;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckInFrom;
        private System.Windows.Forms.Label label_CheckInTo;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_CheckInTo;
        private System.Windows.Forms.CheckBox checkBox_InHotel;
        private System.Windows.Forms.Button button_Show;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
