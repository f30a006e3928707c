namespace Telbelor.WinUI.Forms
{
    partial class SendToDataCollectorForm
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
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_Product = new System.Windows.Forms.TabPage();
            this.tabPage_Customer = new System.Windows.Forms.TabPage();
            this.tabPage_User = new System.Windows.Forms.TabPage();
            this.dataGridView_Product = new System.Windows.Forms.DataGridView();
            this.dataGridView_Customer = new System.Windows.Forms.DataGridView();
            this.dataGridView_User = new System.Windows.Forms.DataGridView();
            this.checkBox_SelectAll = new System.Windows.Forms.CheckBox();
            this.button2 = new System.Windows.Forms.Button();
            this.textBox_FilePath = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Product)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_User)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.tabControl1);
            this.uiGroupBox1.Controls.Add(this.checkBox_SelectAll);
            this.uiGroupBox1.Controls.Add(this.button2);
            this.uiGroupBox1.Controls.Add(this.textBox_FilePath);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(650, 420);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 479);
            this.uiGroupBox2.Size = new System.Drawing.Size(650, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_Product);
            this.tabControl1.Controls.Add(this.tabPage_Customer);
            this.tabControl1.Controls.Add(this.tabPage_User);
            this.tabControl1.Location = new System.Drawing.Point(12, 20);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(626, 320);
            this.tabControl1.TabIndex = 0;
            // 
            // tabPage_Product
            // 
            this.tabPage_Product.Controls.Add(this.dataGridView_Product);
            this.tabPage_Product.Name = "tabPage_Product";
            this.tabPage_Product.Text = "کالاها";
            this.tabPage_Product.UseVisualStyleBackColor = true;
            // 
            // tabPage_Customer
            // 
            this.tabPage_Customer.Controls.Add(this.dataGridView_Customer);
            this.tabPage_Customer.Name = "tabPage_Customer";
            this.tabPage_Customer.Text = "اشخاص";
            this.tabPage_Customer.UseVisualStyleBackColor = true;
            // 
            // tabPage_User
            // 
            this.tabPage_User.Controls.Add(this.dataGridView_User);
            this.tabPage_User.Name = "tabPage_User";
            this.tabPage_User.Text = "کاربران";
            this.tabPage_User.UseVisualStyleBackColor = true;
            // 
            // dataGridView_Product
            // 
            this.dataGridView_Product.AllowUserToAddRows = false;
            this.dataGridView_Product.AllowUserToDeleteRows = false;
            this.dataGridView_Product.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Product.Name = "dataGridView_Product";
            this.dataGridView_Product.RowHeadersVisible = false;
            this.dataGridView_Product.TabIndex = 0;
            // 
            // dataGridView_Customer
            // 
            this.dataGridView_Customer.AllowUserToAddRows = false;
            this.dataGridView_Customer.AllowUserToDeleteRows = false;
            this.dataGridView_Customer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Customer.Name = "dataGridView_Customer";
            this.dataGridView_Customer.RowHeadersVisible = false;
            this.dataGridView_Customer.TabIndex = 0;
            // 
            // dataGridView_User
            // 
            this.dataGridView_User.AllowUserToAddRows = false;
            this.dataGridView_User.AllowUserToDeleteRows = false;
            this.dataGridView_User.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_User.Name = "dataGridView_User";
            this.dataGridView_User.RowHeadersVisible = false;
            this.dataGridView_User.TabIndex = 0;
            // 
            // checkBox_SelectAll
            // 
            this.checkBox_SelectAll.AutoSize = true;
            this.checkBox_SelectAll.Location = new System.Drawing.Point(520, 346);
            this.checkBox_SelectAll.Name = "checkBox_SelectAll";
            this.checkBox_SelectAll.Size = new System.Drawing.Size(90, 20);
            this.checkBox_SelectAll.TabIndex = 1;
            this.checkBox_SelectAll.Text = "انتخاب همه";
            this.checkBox_SelectAll.UseVisualStyleBackColor = true;
            this.checkBox_SelectAll.CheckedChanged += new System.EventHandler(this.checkBox_SelectAll_CheckedChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(204, 378);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(27, 23);
            this.button2.TabIndex = 3;
            this.button2.Text = "...";
            this.button2.UseCompatibleTextRendering = true;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // textBox_FilePath
            // 
            this.textBox_FilePath.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.textBox_FilePath.Location = new System.Drawing.Point(237, 378);
            this.textBox_FilePath.MaxLength = 100;
            this.textBox_FilePath.Name = "textBox_FilePath";
            this.textBox_FilePath.ReadOnly = true;
            this.textBox_FilePath.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FilePath.Size = new System.Drawing.Size(280, 23);
            this.textBox_FilePath.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(523, 381);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(108, 21);
            this.label8.TabIndex = 4;
            this.label8.Text = "مسير ذخيره فایل :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // SendToDataCollectorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(650, 546);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SendToDataCollectorForm";
            this.Text = "ارسال اطلاعات به دیتا کالکتور";
            this.Load += new System.EventHandler(this.SendToDataCollectorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Product)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Customer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_User)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_Product;
        private System.Windows.Forms.TabPage tabPage_Customer;
        private System.Windows.Forms.TabPage tabPage_User;
        private System.Windows.Forms.DataGridView dataGridView_Product;
        private System.Windows.Forms.DataGridView dataGridView_Customer;
        private System.Windows.Forms.DataGridView dataGridView_User;
        private System.Windows.Forms.CheckBox checkBox_SelectAll;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.TextBox textBox_FilePath;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
    }
}
