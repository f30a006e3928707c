namespace Telbelor.WinUI.Forms
{
    partial class PPC_ProductMenuCategoryForm : BaseForm1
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
            this.textBox_CategoryName = new System.Windows.Forms.TextBox();
            this.label_CategoryName = new System.Windows.Forms.Label();
            this.integerUpDown_CategoryOrder = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_CategoryOrder = new System.Windows.Forms.Label();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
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
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.label_CategoryOrder);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_CategoryOrder);
            this.uiGroupBox1.Controls.Add(this.label_CategoryName);
            this.uiGroupBox1.Controls.Add(this.textBox_CategoryName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 150);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 209);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "ذخیره و خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخيره و جديد";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_CategoryName
            // 
            this.textBox_CategoryName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_CategoryName.Location = new System.Drawing.Point(51, 22);
            this.textBox_CategoryName.MaxLength = 50;
            this.textBox_CategoryName.Name = "textBox_CategoryName";
            this.textBox_CategoryName.Size = new System.Drawing.Size(290, 33);
            this.textBox_CategoryName.TabIndex = 1;
            this.textBox_CategoryName.TextChanged += new System.EventHandler(this.textBox_CategoryName_TextChanged);
            // 
            // label_CategoryName
            // 
            this.label_CategoryName.AutoSize = true;
            this.label_CategoryName.Location = new System.Drawing.Point(350, 28);
            this.label_CategoryName.Name = "label_CategoryName";
            this.label_CategoryName.Size = new System.Drawing.Size(60, 21);
            this.label_CategoryName.TabIndex = 0;
            this.label_CategoryName.Text = "نام دسته :";
            this.label_CategoryName.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_CategoryOrder
            // 
            this.integerUpDown_CategoryOrder.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_CategoryOrder.Location = new System.Drawing.Point(271, 66);
            this.integerUpDown_CategoryOrder.Maximum = 9999;
            this.integerUpDown_CategoryOrder.MaxLength = 4;
            this.integerUpDown_CategoryOrder.Name = "integerUpDown_CategoryOrder";
            this.integerUpDown_CategoryOrder.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_CategoryOrder.TabIndex = 3;
            this.integerUpDown_CategoryOrder.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_CategoryOrder.UseCompatibleTextRendering = true;
            // 
            // label_CategoryOrder
            // 
            this.label_CategoryOrder.AutoSize = true;
            this.label_CategoryOrder.Location = new System.Drawing.Point(350, 72);
            this.label_CategoryOrder.Name = "label_CategoryOrder";
            this.label_CategoryOrder.Size = new System.Drawing.Size(60, 21);
            this.label_CategoryOrder.TabIndex = 2;
            this.label_CategoryOrder.Text = "شماره دسته :";
            this.label_CategoryOrder.UseCompatibleTextRendering = true;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(271, 110);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(120, 25);
            this.checkBox_IsActive.TabIndex = 4;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PPC_ProductMenuCategoryForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 276);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PPC_ProductMenuCategoryForm";
            this.Text = "PPC_ProductMenuCategoryForm";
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
        private System.Windows.Forms.TextBox textBox_CategoryName;
        private System.Windows.Forms.Label label_CategoryName;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_CategoryOrder;
        private System.Windows.Forms.Label label_CategoryOrder;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
