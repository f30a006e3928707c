namespace Telbelor.WinUI.Forms
{
    partial class RestMenuItemProductForm : BaseForm1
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
            this.label_Menu = new System.Windows.Forms.Label();
            this.label_MenuValue = new System.Windows.Forms.Label();
            this.label_Anbar = new System.Windows.Forms.Label();
            this.comboBox_Anbar = new System.Windows.Forms.ComboBox();
            this.label_Product = new System.Windows.Forms.Label();
            this.comboBox_Product = new System.Windows.Forms.ComboBox();
            this.label_ProductMinName = new System.Windows.Forms.Label();
            this.textBox_ProductMinName = new System.Windows.Forms.TextBox();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.button_Delete = new System.Windows.Forms.Button();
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
            this.uiGroupBox1.Controls.Add(this.button_Delete);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.textBox_ProductMinName);
            this.uiGroupBox1.Controls.Add(this.label_ProductMinName);
            this.uiGroupBox1.Controls.Add(this.comboBox_Product);
            this.uiGroupBox1.Controls.Add(this.label_Product);
            this.uiGroupBox1.Controls.Add(this.comboBox_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_Anbar);
            this.uiGroupBox1.Controls.Add(this.label_MenuValue);
            this.uiGroupBox1.Controls.Add(this.label_Menu);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 195);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 254);
            this.uiGroupBox2.Size = new System.Drawing.Size(409, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Menu
            // 
            this.label_Menu.AutoSize = true;
            this.label_Menu.Location = new System.Drawing.Point(300, 15);
            this.label_Menu.Name = "label_Menu";
            this.label_Menu.Size = new System.Drawing.Size(60, 21);
            this.label_Menu.TabIndex = 0;
            this.label_Menu.Text = "منو و کلید :";
            this.label_Menu.UseCompatibleTextRendering = true;
            // 
            // label_MenuValue
            // 
            this.label_MenuValue.AutoSize = true;
            this.label_MenuValue.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_MenuValue.Location = new System.Drawing.Point(60, 10);
            this.label_MenuValue.Name = "label_MenuValue";
            this.label_MenuValue.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_MenuValue.Size = new System.Drawing.Size(14, 24);
            this.label_MenuValue.TabIndex = 1;
            this.label_MenuValue.Text = "";
            this.label_MenuValue.UseCompatibleTextRendering = true;
            // 
            // label_Anbar
            // 
            this.label_Anbar.AutoSize = true;
            this.label_Anbar.Location = new System.Drawing.Point(300, 50);
            this.label_Anbar.Name = "label_Anbar";
            this.label_Anbar.Size = new System.Drawing.Size(60, 21);
            this.label_Anbar.TabIndex = 2;
            this.label_Anbar.Text = "انبار :";
            this.label_Anbar.UseCompatibleTextRendering = true;
            // 
            // comboBox_Anbar
            // 
            this.comboBox_Anbar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Anbar.Location = new System.Drawing.Point(60, 48);
            this.comboBox_Anbar.Name = "comboBox_Anbar";
            this.comboBox_Anbar.Size = new System.Drawing.Size(220, 24);
            this.comboBox_Anbar.TabIndex = 3;
            // 
            // label_Product
            // 
            this.label_Product.AutoSize = true;
            this.label_Product.Location = new System.Drawing.Point(300, 85);
            this.label_Product.Name = "label_Product";
            this.label_Product.Size = new System.Drawing.Size(60, 21);
            this.label_Product.TabIndex = 4;
            this.label_Product.Text = "کالا :";
            this.label_Product.UseCompatibleTextRendering = true;
            // 
            // comboBox_Product
            // 
            this.comboBox_Product.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Product.Location = new System.Drawing.Point(60, 83);
            this.comboBox_Product.Name = "comboBox_Product";
            this.comboBox_Product.Size = new System.Drawing.Size(220, 24);
            this.comboBox_Product.TabIndex = 5;
            // 
            // label_ProductMinName
            // 
            this.label_ProductMinName.AutoSize = true;
            this.label_ProductMinName.Location = new System.Drawing.Point(300, 120);
            this.label_ProductMinName.Name = "label_ProductMinName";
            this.label_ProductMinName.Size = new System.Drawing.Size(60, 21);
            this.label_ProductMinName.TabIndex = 6;
            this.label_ProductMinName.Text = "نام روی کلید :";
            this.label_ProductMinName.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductMinName
            // 
            this.textBox_ProductMinName.Location = new System.Drawing.Point(60, 118);
            this.textBox_ProductMinName.Name = "textBox_ProductMinName";
            this.textBox_ProductMinName.MaxLength = 50;
            this.textBox_ProductMinName.Size = new System.Drawing.Size(220, 23);
            this.textBox_ProductMinName.TabIndex = 7;
            this.textBox_ProductMinName.TextChanged += new System.EventHandler(this.textBox_ProductMinName_TextChanged);
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(220, 155);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(120, 25);
            this.checkBox_IsActive.TabIndex = 8;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // button_Delete
            // 
            this.button_Delete.Location = new System.Drawing.Point(60, 150);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(130, 30);
            this.button_Delete.TabIndex = 9;
            this.button_Delete.Text = "حذف کالا از کلید";
            this.button_Delete.UseCompatibleTextRendering = true;
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // RestMenuItemProductForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 321);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RestMenuItemProductForm";
            this.Text = "کالای کلید منو";
            this.Load += new System.EventHandler(this.RestMenuItemProductForm_Load);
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
        private System.Windows.Forms.Label label_Menu;
        private System.Windows.Forms.Label label_MenuValue;
        private System.Windows.Forms.Label label_Anbar;
        private System.Windows.Forms.ComboBox comboBox_Anbar;
        private System.Windows.Forms.Label label_Product;
        private System.Windows.Forms.ComboBox comboBox_Product;
        private System.Windows.Forms.Label label_ProductMinName;
        private System.Windows.Forms.TextBox textBox_ProductMinName;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
