namespace Telbelor.WinUI.Forms
{
    partial class RoomPazireshPricingForm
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
            this.label_RoomNumber = new System.Windows.Forms.Label();
            this.label_RoomNumberValue = new System.Windows.Forms.Label();
            this.label_RoomPazireshType = new System.Windows.Forms.Label();
            this.comboBox_RoomPazireshType = new System.Windows.Forms.ComboBox();
            this.label_Price = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label_RoomNumber);
            this.uiGroupBox1.Controls.Add(this.label_RoomNumberValue);
            this.uiGroupBox1.Controls.Add(this.label_RoomPazireshType);
            this.uiGroupBox1.Controls.Add(this.comboBox_RoomPazireshType);
            this.uiGroupBox1.Controls.Add(this.label_Price);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 120);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 179);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // label_RoomNumber
            // 
            this.label_RoomNumber.Location = new System.Drawing.Point(352, 22);
            this.label_RoomNumber.Name = "label_RoomNumber";
            this.label_RoomNumber.AutoSize = true;
            this.label_RoomNumber.TabIndex = 1;
            this.label_RoomNumber.Text = "شماره اتاق :";
            this.label_RoomNumber.UseCompatibleTextRendering = true;
            // 
            // label_RoomNumberValue
            // 
            this.label_RoomNumberValue.Location = new System.Drawing.Point(200, 22);
            this.label_RoomNumberValue.Name = "label_RoomNumberValue";
            this.label_RoomNumberValue.AutoSize = true;
            this.label_RoomNumberValue.TabIndex = 2;
            this.label_RoomNumberValue.Text = "";
            this.label_RoomNumberValue.UseCompatibleTextRendering = true;
            // 
            // label_RoomPazireshType
            // 
            this.label_RoomPazireshType.Location = new System.Drawing.Point(352, 52);
            this.label_RoomPazireshType.Name = "label_RoomPazireshType";
            this.label_RoomPazireshType.AutoSize = true;
            this.label_RoomPazireshType.TabIndex = 3;
            this.label_RoomPazireshType.Text = "نوع پذیرش :";
            this.label_RoomPazireshType.UseCompatibleTextRendering = true;
            // 
            // comboBox_RoomPazireshType
            // 
            this.comboBox_RoomPazireshType.Location = new System.Drawing.Point(39, 49);
            this.comboBox_RoomPazireshType.Name = "comboBox_RoomPazireshType";
            this.comboBox_RoomPazireshType.Size = new System.Drawing.Size(307, 24);
            this.comboBox_RoomPazireshType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RoomPazireshType.FormattingEnabled = true;
            this.comboBox_RoomPazireshType.TabIndex = 4;
            // 
            // label_Price
            // 
            this.label_Price.Location = new System.Drawing.Point(352, 82);
            this.label_Price.Name = "label_Price";
            this.label_Price.AutoSize = true;
            this.label_Price.TabIndex = 5;
            this.label_Price.Text = "قیمت اجاره :";
            this.label_Price.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.Location = new System.Drawing.Point(196, 79);
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(150, 23);
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.TabIndex = 6;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RoomPazireshPricingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 246);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RoomPazireshPricingForm";
            this.CancelButton = this.uiButton2;
            this.Text = "RoomPazireshPricingForm";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_RoomNumber;
        private System.Windows.Forms.Label label_RoomNumberValue;
        private System.Windows.Forms.Label label_RoomPazireshType;
        private System.Windows.Forms.ComboBox comboBox_RoomPazireshType;
        private System.Windows.Forms.Label label_Price;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
