namespace Telbelor.WinUI.Forms
{
    partial class InvoiceMivitraReportForm : BaseForm1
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
            this.radioButton_Sotoni = new System.Windows.Forms.RadioButton();
            this.radioButton_Titr = new System.Windows.Forms.RadioButton();
            this.label_InvoiceType = new System.Windows.Forms.Label();
            this.comboBox_InvoiceType = new System.Windows.Forms.ComboBox();
            this.checkBox_MainGroup = new System.Windows.Forms.CheckBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.checkBox_MainGroup);
            this.uiGroupBox1.Controls.Add(this.comboBox_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.label_InvoiceType);
            this.uiGroupBox1.Controls.Add(this.radioButton_Titr);
            this.uiGroupBox1.Controls.Add(this.radioButton_Sotoni);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 140);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 199);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "نمایش";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // radioButton_Sotoni
            // 
            this.radioButton_Sotoni.AutoSize = true;
            this.radioButton_Sotoni.Location = new System.Drawing.Point(230, 15);
            this.radioButton_Sotoni.Name = "radioButton_Sotoni";
            this.radioButton_Sotoni.Size = new System.Drawing.Size(120, 25);
            this.radioButton_Sotoni.TabIndex = 0;
            this.radioButton_Sotoni.Text = "گزارش ستونی (ریز اقلام)";
            this.radioButton_Sotoni.UseCompatibleTextRendering = true;
            this.radioButton_Sotoni.UseVisualStyleBackColor = true;
            // 
            // radioButton_Titr
            // 
            this.radioButton_Titr.AutoSize = true;
            this.radioButton_Titr.Location = new System.Drawing.Point(20, 15);
            this.radioButton_Titr.Name = "radioButton_Titr";
            this.radioButton_Titr.Size = new System.Drawing.Size(120, 25);
            this.radioButton_Titr.TabIndex = 1;
            this.radioButton_Titr.Text = "گزارش تیتر (هر فاکتور یک سطر)";
            this.radioButton_Titr.UseCompatibleTextRendering = true;
            this.radioButton_Titr.UseVisualStyleBackColor = true;
            // 
            // label_InvoiceType
            // 
            this.label_InvoiceType.AutoSize = true;
            this.label_InvoiceType.Location = new System.Drawing.Point(300, 57);
            this.label_InvoiceType.Name = "label_InvoiceType";
            this.label_InvoiceType.Size = new System.Drawing.Size(60, 21);
            this.label_InvoiceType.TabIndex = 2;
            this.label_InvoiceType.Text = "نوع فاکتور :";
            this.label_InvoiceType.UseCompatibleTextRendering = true;
            // 
            // comboBox_InvoiceType
            // 
            this.comboBox_InvoiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_InvoiceType.Items.AddRange(new object[] {
            "فروش",
            "خريد",
            "برگشت از فروش",
            "برگشت از خريد",
            "ضايعات",
            "مصرفی",
            "فروش رستوران"});
            this.comboBox_InvoiceType.Location = new System.Drawing.Point(60, 55);
            this.comboBox_InvoiceType.Name = "comboBox_InvoiceType";
            this.comboBox_InvoiceType.Size = new System.Drawing.Size(220, 24);
            this.comboBox_InvoiceType.TabIndex = 3;
            // 
            // checkBox_MainGroup
            // 
            this.checkBox_MainGroup.AutoSize = true;
            this.checkBox_MainGroup.Location = new System.Drawing.Point(280, 93);
            this.checkBox_MainGroup.Name = "checkBox_MainGroup";
            this.checkBox_MainGroup.Size = new System.Drawing.Size(120, 25);
            this.checkBox_MainGroup.TabIndex = 4;
            this.checkBox_MainGroup.Text = "فقط گروه اصلی :";
            this.checkBox_MainGroup.UseCompatibleTextRendering = true;
            this.checkBox_MainGroup.UseVisualStyleBackColor = true;
            this.checkBox_MainGroup.CheckedChanged += new System.EventHandler(this.checkBox_MainGroup_CheckedChanged);
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(60, 93);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(200, 24);
            this.comboBox_MainGroup.TabIndex = 5;
            // 
            // InvoiceMivitraReportForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 266);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceMivitraReportForm";
            this.Text = "گزارش فاکتورها";
            this.Load += new System.EventHandler(this.InvoiceMivitraReportForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.RadioButton radioButton_Sotoni;
        private System.Windows.Forms.RadioButton radioButton_Titr;
        private System.Windows.Forms.Label label_InvoiceType;
        private System.Windows.Forms.ComboBox comboBox_InvoiceType;
        private System.Windows.Forms.CheckBox checkBox_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
    }
}
