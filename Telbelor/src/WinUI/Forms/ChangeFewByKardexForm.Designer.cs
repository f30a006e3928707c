namespace Telbelor.WinUI.Forms
{
    partial class ChangeFewByKardexForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.radioButton_OneProduct = new System.Windows.Forms.RadioButton();
            this.radioButton_AllProduct = new System.Windows.Forms.RadioButton();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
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
            this.uiGroupBox1.Size = new System.Drawing.Size(447, 428);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 487);
            this.uiGroupBox2.Size = new System.Drawing.Size(447, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(148, 16);
            this.uiButton2.Size = new System.Drawing.Size(132, 36);
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 15);
            this.uiButton1.Size = new System.Drawing.Size(132, 37);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.label_Anbar);
            this.uiGroupBox3.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox3.Controls.Add(this.comboBox_Product);
            this.uiGroupBox3.Controls.Add(this.radioButton_OneProduct);
            this.uiGroupBox3.Controls.Add(this.radioButton_AllProduct);
            this.uiGroupBox3.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox3.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox3.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox3.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 22);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(414, 197);
            this.uiGroupBox3.TabIndex = 16;
            this.uiGroupBox3.Text = "انتخاب نوع کالا   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(365, 31);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(25, 21);
            this.label_Anbar.TabIndex = 11;
            this.label_Anbar.Text = "انبار";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.FormattingEnabled = true;
            this.comboBox_Anbar.Location = new System.Drawing.Point(21, 28);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(247, 24);
            this.comboBox_Anbar.TabIndex = 10;
            this.comboBox_Anbar.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Anbar_SelectionChangeCommitted);
            this.comboBox_Anbar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Anbar_KeyPress);
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.FormattingEnabled = true;
            this.comboBox_Product.Location = new System.Drawing.Point(21, 119);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(247, 24);
            this.comboBox_Product.TabIndex = 5;
            this.comboBox_Product.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Product_KeyPress);
            // 
            // radioButton_OneProduct
            // 
            this.radioButton_OneProduct.AutoSize = true;
            this.radioButton_OneProduct.Checked = true;
            this.radioButton_OneProduct.Location = new System.Drawing.Point(305, 121);
            this.radioButton_OneProduct.Name = "radioButton_OneProduct";
            this.radioButton_OneProduct.Size = new System.Drawing.Size(85, 22);
            this.radioButton_OneProduct.TabIndex = 2;
            this.radioButton_OneProduct.TabStop = true;
            this.radioButton_OneProduct.Text = "کالای خاص";
            this.radioButton_OneProduct.UseCompatibleTextRendering = true;
            this.radioButton_OneProduct.UseVisualStyleBackColor = true;
            // 
            // radioButton_AllProduct
            // 
            this.radioButton_AllProduct.AutoSize = true;
            this.radioButton_AllProduct.Location = new System.Drawing.Point(196, 149);
            this.radioButton_AllProduct.Name = "radioButton_AllProduct";
            this.radioButton_AllProduct.Size = new System.Drawing.Size(194, 22);
            this.radioButton_AllProduct.TabIndex = 8;
            this.radioButton_AllProduct.Text = "همه کالاها در انبار انتخاب شده";
            this.radioButton_AllProduct.UseCompatibleTextRendering = true;
            this.radioButton_AllProduct.UseVisualStyleBackColor = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(21, 89);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(247, 24);
            this.comboBox_SubGroup.TabIndex = 4;
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(275, 61);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(115, 22);
            this.radioButton_MainGroup.TabIndex = 0;
            this.radioButton_MainGroup.Text = "گروه اصلی خاص";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(21, 59);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(247, 24);
            this.comboBox_MainGroup.TabIndex = 3;
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(275, 91);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(116, 22);
            this.radioButton_SubGroup.TabIndex = 1;
            this.radioButton_SubGroup.Text = "گروه فرعی خاص";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label4.Location = new System.Drawing.Point(215, 222);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(25, 34);
            this.label4.TabIndex = 15;
            this.label4.Text = "0%";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(12, 259);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.progressBar1.Size = new System.Drawing.Size(414, 32);
            this.progressBar1.TabIndex = 14;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 309);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(414, 83);
            this.label1.TabIndex = 13;
            this.label1.Text = "label1";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerReportsProgress = true;
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            // 
            // ChangeFewByKardexForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(447, 545);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeFewByKardexForm";
            this.Text = "اصلاح موجودی کالا بر اساس کاردکس";
            this.Load += new System.EventHandler(this.ChangeFewByKardexForm_Load);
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

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.RadioButton radioButton_OneProduct;
        private System.Windows.Forms.RadioButton radioButton_AllProduct;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_Anbar;
    }
}
