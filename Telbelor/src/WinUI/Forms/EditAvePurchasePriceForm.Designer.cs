using System.Windows.Forms;
namespace Telbelor.WinUI.Forms
{
    partial class EditAvePurchasePriceForm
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
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_OneProduct = new System.Windows.Forms.RadioButton();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.radioButton_AllProduct = new System.Windows.Forms.RadioButton();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label4 = new System.Windows.Forms.Label();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.checkBox_UpdateInInvoice = new System.Windows.Forms.CheckBox();
            this.checkBox_UpdatePurchasePriceInInvoice = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.progressBar1);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(442, 452);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 511);
            this.uiGroupBox2.Size = new System.Drawing.Size(442, 71);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 38);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Size = new System.Drawing.Size(132, 39);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(276, 23);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(115, 22);
            this.radioButton_MainGroup.TabIndex = 0;
            this.radioButton_MainGroup.Text = "گروه اصلی خاص";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(276, 53);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(116, 22);
            this.radioButton_SubGroup.TabIndex = 1;
            this.radioButton_SubGroup.Text = "گروه فرعی خاص";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            // 
            // radioButton_OneProduct
            // 
            this.radioButton_OneProduct.AutoSize = true;
            this.radioButton_OneProduct.Location = new System.Drawing.Point(306, 83);
            this.radioButton_OneProduct.Name = "radioButton_OneProduct";
            this.radioButton_OneProduct.Size = new System.Drawing.Size(85, 22);
            this.radioButton_OneProduct.TabIndex = 2;
            this.radioButton_OneProduct.Text = "کالای خاص";
            this.radioButton_OneProduct.UseCompatibleTextRendering = true;
            this.radioButton_OneProduct.UseVisualStyleBackColor = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(22, 21);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(247, 24);
            this.comboBox_MainGroup.TabIndex = 3;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(22, 51);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(247, 24);
            this.comboBox_SubGroup.TabIndex = 4;
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.Location = new System.Drawing.Point(22, 81);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(247, 24);
            this.comboBox_Product.TabIndex = 5;
            this.comboBox_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Product_KeyPress);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 351);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(417, 83);
            this.label1.TabIndex = 6;
            this.label1.Text = "label1";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 272);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBar1.Size = new System.Drawing.Size(414, 32);
            this.progressBar1.TabIndex = 7;
            // 
            // radioButton_AllProduct
            // 
            this.radioButton_AllProduct.AutoSize = true;
            this.radioButton_AllProduct.Checked = true;
            this.radioButton_AllProduct.Location = new System.Drawing.Point(308, 117);
            this.radioButton_AllProduct.Name = "radioButton_AllProduct";
            this.radioButton_AllProduct.Size = new System.Drawing.Size(83, 22);
            this.radioButton_AllProduct.TabIndex = 8;
            this.radioButton_AllProduct.TabStop = true;
            this.radioButton_AllProduct.Text = "همه کالاها";
            this.radioButton_AllProduct.UseCompatibleTextRendering = true;
            this.radioButton_AllProduct.UseVisualStyleBackColor = true;
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(215, 272);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 34);
            this.label4.TabIndex = 11;
            this.label4.Text = "0%";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.checkBox_UpdatePurchasePriceInInvoice);
            this.uiGroupBox3.Controls.Add(this.checkBox_UpdateInInvoice);
            this.uiGroupBox3.Controls.Add(this.comboBox_Product);
            this.uiGroupBox3.Controls.Add(this.radioButton_OneProduct);
            this.uiGroupBox3.Controls.Add(this.radioButton_AllProduct);
            this.uiGroupBox3.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox3.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox3.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox3.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 22);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(408, 244);
            this.uiGroupBox3.TabIndex = 12;
            this.uiGroupBox3.Text = "انتخاب نوع کالا   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // checkBox_UpdateInInvoice
            // 
            this.checkBox_UpdateInInvoice.AutoSize = true;
            this.checkBox_UpdateInInvoice.Location = new System.Drawing.Point(46, 164);
            this.checkBox_UpdateInInvoice.Name = "checkBox_UpdateInInvoice";
            this.checkBox_UpdateInInvoice.Size = new System.Drawing.Size(332, 22);
            this.checkBox_UpdateInInvoice.TabIndex = 13;
            this.checkBox_UpdateInInvoice.Text = "اصلاح میانگین خرید ، در جدول فاکتورهای نیز اعمال گردد";
            this.checkBox_UpdateInInvoice.UseCompatibleTextRendering = true;
            this.checkBox_UpdateInInvoice.UseVisualStyleBackColor = true;
            this.checkBox_UpdateInInvoice.CheckedChanged += new System.EventHandler(this.checkBox_UpdateInInvoice_CheckedChanged);
            // 
            // checkBox_UpdatePurchasePriceInInvoice
            // 
            this.checkBox_UpdatePurchasePriceInInvoice.AutoSize = true;
            this.checkBox_UpdatePurchasePriceInInvoice.Location = new System.Drawing.Point(6, 192);
            this.checkBox_UpdatePurchasePriceInInvoice.Name = "checkBox_UpdatePurchasePriceInInvoice";
            this.checkBox_UpdatePurchasePriceInInvoice.Size = new System.Drawing.Size(357, 22);
            this.checkBox_UpdatePurchasePriceInInvoice.TabIndex = 14;
            this.checkBox_UpdatePurchasePriceInInvoice.Text = "اصلاح آخرین قیمت خرید ، در جدول فاکتورهای نیز اعمال گردد";
            this.checkBox_UpdatePurchasePriceInInvoice.UseCompatibleTextRendering = true;
            this.checkBox_UpdatePurchasePriceInInvoice.UseVisualStyleBackColor = true;
            // 
            // EditAvePurchasePriceForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(442, 582);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "EditAvePurchasePriceForm";
            this.Text = "اصلاح قیمت میانگین خرید";
            this.Load += new System.EventHandler(this.EditAvePurchasePriceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private RadioButton radioButton_MainGroup;
        private RadioButton radioButton_SubGroup;
        private RadioButton radioButton_OneProduct;
        private ComboBox comboBox_MainGroup;
        private ComboBox comboBox_SubGroup;
        private ComboBox comboBox_Product;
        private Label label1;
        private ProgressBar progressBar1;
        private RadioButton radioButton_AllProduct;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Label label4;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private CheckBox checkBox_UpdateInInvoice;
        private CheckBox checkBox_UpdatePurchasePriceInInvoice;
    }
}
