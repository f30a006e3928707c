namespace Telbelor.WinUI.Forms
{
    partial class PPC_BargehForm : BaseForm1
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
            this.label_TabName = new System.Windows.Forms.Label();
            this.textBox_TabName = new System.Windows.Forms.TextBox();
            this.label_TabOrder = new System.Windows.Forms.Label();
            this.integerUpDown_TabOrder = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_Shenaseh = new System.Windows.Forms.Label();
            this.integerUpDown_Shenaseh = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_Category = new System.Windows.Forms.Label();
            this.comboBox_Category = new System.Windows.Forms.ComboBox();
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
            this.uiGroupBox1.Controls.Add(this.comboBox_Category);
            this.uiGroupBox1.Controls.Add(this.label_Category);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_Shenaseh);
            this.uiGroupBox1.Controls.Add(this.label_Shenaseh);
            this.uiGroupBox1.Controls.Add(this.integerUpDown_TabOrder);
            this.uiGroupBox1.Controls.Add(this.label_TabOrder);
            this.uiGroupBox1.Controls.Add(this.textBox_TabName);
            this.uiGroupBox1.Controls.Add(this.label_TabName);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(409, 200);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 259);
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
            // label_TabName
            // 
            this.label_TabName.AutoSize = true;
            this.label_TabName.Location = new System.Drawing.Point(300, 15);
            this.label_TabName.Name = "label_TabName";
            this.label_TabName.Size = new System.Drawing.Size(60, 21);
            this.label_TabName.TabIndex = 0;
            this.label_TabName.Text = "نام سربرگ :";
            this.label_TabName.UseCompatibleTextRendering = true;
            // 
            // textBox_TabName
            // 
            this.textBox_TabName.Location = new System.Drawing.Point(60, 13);
            this.textBox_TabName.Name = "textBox_TabName";
            this.textBox_TabName.MaxLength = 50;
            this.textBox_TabName.Size = new System.Drawing.Size(220, 23);
            this.textBox_TabName.TabIndex = 1;
            this.textBox_TabName.TextChanged += new System.EventHandler(this.textBox_TabName_TextChanged);
            // 
            // label_TabOrder
            // 
            this.label_TabOrder.AutoSize = true;
            this.label_TabOrder.Location = new System.Drawing.Point(300, 52);
            this.label_TabOrder.Name = "label_TabOrder";
            this.label_TabOrder.Size = new System.Drawing.Size(60, 21);
            this.label_TabOrder.TabIndex = 2;
            this.label_TabOrder.Text = "ترتیب :";
            this.label_TabOrder.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_TabOrder
            // 
            this.integerUpDown_TabOrder.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_TabOrder.Location = new System.Drawing.Point(210, 45);
            this.integerUpDown_TabOrder.Maximum = 999;
            this.integerUpDown_TabOrder.MaxLength = 3;
            this.integerUpDown_TabOrder.Name = "integerUpDown_TabOrder";
            this.integerUpDown_TabOrder.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_TabOrder.TabIndex = 3;
            this.integerUpDown_TabOrder.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_TabOrder.UseCompatibleTextRendering = true;
            // 
            // label_Shenaseh
            // 
            this.label_Shenaseh.AutoSize = true;
            this.label_Shenaseh.Location = new System.Drawing.Point(300, 92);
            this.label_Shenaseh.Name = "label_Shenaseh";
            this.label_Shenaseh.Size = new System.Drawing.Size(60, 21);
            this.label_Shenaseh.TabIndex = 4;
            this.label_Shenaseh.Text = "شناسه :";
            this.label_Shenaseh.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_Shenaseh
            // 
            this.integerUpDown_Shenaseh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_Shenaseh.Location = new System.Drawing.Point(210, 85);
            this.integerUpDown_Shenaseh.Maximum = 9999;
            this.integerUpDown_Shenaseh.MaxLength = 4;
            this.integerUpDown_Shenaseh.Name = "integerUpDown_Shenaseh";
            this.integerUpDown_Shenaseh.Size = new System.Drawing.Size(70, 33);
            this.integerUpDown_Shenaseh.TabIndex = 5;
            this.integerUpDown_Shenaseh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_Shenaseh.UseCompatibleTextRendering = true;
            // 
            // label_Category
            // 
            this.label_Category.AutoSize = true;
            this.label_Category.Location = new System.Drawing.Point(300, 130);
            this.label_Category.Name = "label_Category";
            this.label_Category.Size = new System.Drawing.Size(60, 21);
            this.label_Category.TabIndex = 6;
            this.label_Category.Text = "دسته :";
            this.label_Category.UseCompatibleTextRendering = true;
            // 
            // comboBox_Category
            // 
            this.comboBox_Category.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Category.Location = new System.Drawing.Point(60, 128);
            this.comboBox_Category.Name = "comboBox_Category";
            this.comboBox_Category.Size = new System.Drawing.Size(220, 24);
            this.comboBox_Category.TabIndex = 7;
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(210, 165);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.Size = new System.Drawing.Size(120, 25);
            this.checkBox_IsActive.TabIndex = 8;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // PPC_BargehForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(409, 326);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PPC_BargehForm";
            this.Text = "سربرگ منو";
            this.Load += new System.EventHandler(this.PPC_BargehForm_Load);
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
        private System.Windows.Forms.Label label_TabName;
        private System.Windows.Forms.TextBox textBox_TabName;
        private System.Windows.Forms.Label label_TabOrder;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_TabOrder;
        private System.Windows.Forms.Label label_Shenaseh;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_Shenaseh;
        private System.Windows.Forms.Label label_Category;
        private System.Windows.Forms.ComboBox comboBox_Category;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
