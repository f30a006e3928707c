namespace Telbelor.WinUI.Forms
{
    partial class CompanyForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage_OtherProducts = new System.Windows.Forms.TabPage();
            this.label_OtherProducts = new System.Windows.Forms.Label();
            this.tabPage_Company = new System.Windows.Forms.TabPage();
            this.label_Company = new System.Windows.Forms.Label();
            this.tabPage_Contact = new System.Windows.Forms.TabPage();
            this.label_Contact = new System.Windows.Forms.Label();
            this.tabPage_Mazaya = new System.Windows.Forms.TabPage();
            this.label_Mazaya = new System.Windows.Forms.Label();
            this.button_Close = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage_OtherProducts.SuspendLayout();
            this.tabPage_Company.SuspendLayout();
            this.tabPage_Contact.SuspendLayout();
            this.tabPage_Mazaya.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage_OtherProducts);
            this.tabControl1.Controls.Add(this.tabPage_Company);
            this.tabControl1.Controls.Add(this.tabPage_Contact);
            this.tabControl1.Controls.Add(this.tabPage_Mazaya);
            this.tabControl1.Location = new System.Drawing.Point(10, 10);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.RightToLeftLayout = true;
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(480, 260);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl1_SelectedIndexChanged);
            // 
            // tabPage_OtherProducts
            // 
            this.tabPage_OtherProducts.Controls.Add(this.label_OtherProducts);
            this.tabPage_OtherProducts.Location = new System.Drawing.Point(4, 26);
            this.tabPage_OtherProducts.Name = "tabPage_OtherProducts";
            this.tabPage_OtherProducts.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_OtherProducts.Size = new System.Drawing.Size(472, 230);
            this.tabPage_OtherProducts.TabIndex = 0;
            this.tabPage_OtherProducts.Text = "محصولات ديگر";
            this.tabPage_OtherProducts.UseVisualStyleBackColor = true;
            // 
            // label_OtherProducts
            // 
            this.label_OtherProducts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_OtherProducts.Name = "label_OtherProducts";
            this.label_OtherProducts.Padding = new System.Windows.Forms.Padding(20);
            this.label_OtherProducts.TabIndex = 0;
            this.label_OtherProducts.UseCompatibleTextRendering = true;
            // 
            // tabPage_Company
            // 
            this.tabPage_Company.Controls.Add(this.label_Company);
            this.tabPage_Company.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Company.Name = "tabPage_Company";
            this.tabPage_Company.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Company.Size = new System.Drawing.Size(472, 230);
            this.tabPage_Company.TabIndex = 1;
            this.tabPage_Company.Text = "معرفي شرکت";
            this.tabPage_Company.UseVisualStyleBackColor = true;
            // 
            // label_Company
            // 
            this.label_Company.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Company.Name = "label_Company";
            this.label_Company.Padding = new System.Windows.Forms.Padding(20);
            this.label_Company.TabIndex = 0;
            this.label_Company.UseCompatibleTextRendering = true;
            // 
            // tabPage_Contact
            // 
            this.tabPage_Contact.Controls.Add(this.label_Contact);
            this.tabPage_Contact.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Contact.Name = "tabPage_Contact";
            this.tabPage_Contact.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Contact.Size = new System.Drawing.Size(472, 230);
            this.tabPage_Contact.TabIndex = 2;
            this.tabPage_Contact.Text = "ارتباط با شرکت";
            this.tabPage_Contact.UseVisualStyleBackColor = true;
            // 
            // label_Contact
            // 
            this.label_Contact.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Contact.Name = "label_Contact";
            this.label_Contact.Padding = new System.Windows.Forms.Padding(20);
            this.label_Contact.TabIndex = 0;
            this.label_Contact.UseCompatibleTextRendering = true;
            // 
            // tabPage_Mazaya
            // 
            this.tabPage_Mazaya.Controls.Add(this.label_Mazaya);
            this.tabPage_Mazaya.Location = new System.Drawing.Point(4, 26);
            this.tabPage_Mazaya.Name = "tabPage_Mazaya";
            this.tabPage_Mazaya.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_Mazaya.Size = new System.Drawing.Size(472, 230);
            this.tabPage_Mazaya.TabIndex = 3;
            this.tabPage_Mazaya.Text = "مزاياي نرم افزار";
            this.tabPage_Mazaya.UseVisualStyleBackColor = true;
            // 
            // label_Mazaya
            // 
            this.label_Mazaya.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_Mazaya.Name = "label_Mazaya";
            this.label_Mazaya.Padding = new System.Windows.Forms.Padding(20);
            this.label_Mazaya.TabIndex = 0;
            this.label_Mazaya.UseCompatibleTextRendering = true;
            // 
            // button_Close
            // 
            this.button_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Close.Location = new System.Drawing.Point(190, 280);
            this.button_Close.Name = "button_Close";
            this.button_Close.Size = new System.Drawing.Size(120, 35);
            this.button_Close.TabIndex = 1;
            this.button_Close.Text = "بستن  ESC";
            this.button_Close.UseVisualStyleBackColor = true;
            this.button_Close.Click += new System.EventHandler(this.button_Close_Click);
            // 
            // CompanyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Close;
            this.ClientSize = new System.Drawing.Size(500, 325);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.button_Close);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CompanyForm";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CompanyForm";
            this.tabControl1.ResumeLayout(false);
            this.tabPage_OtherProducts.ResumeLayout(false);
            this.tabPage_Company.ResumeLayout(false);
            this.tabPage_Contact.ResumeLayout(false);
            this.tabPage_Mazaya.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage_OtherProducts;
        private System.Windows.Forms.Label label_OtherProducts;
        private System.Windows.Forms.TabPage tabPage_Company;
        private System.Windows.Forms.Label label_Company;
        private System.Windows.Forms.TabPage tabPage_Contact;
        private System.Windows.Forms.Label label_Contact;
        private System.Windows.Forms.TabPage tabPage_Mazaya;
        private System.Windows.Forms.Label label_Mazaya;
        private System.Windows.Forms.Button button_Close;
    }
}
