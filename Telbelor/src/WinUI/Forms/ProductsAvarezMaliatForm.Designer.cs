namespace Telbelor.WinUI.Forms
{
    partial class ProductsAvarezMaliatForm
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
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_WithGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_AllProduct = new System.Windows.Forms.RadioButton();
            this.uiGroupBox_Groups = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_SubGroup = new System.Windows.Forms.ComboBox();
            this.comboBox_MainGroup = new System.Windows.Forms.ComboBox();
            this.radioButton_SubGroup = new System.Windows.Forms.RadioButton();
            this.radioButton_MainGroup = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_Avarez = new System.Windows.Forms.TextBox();
            this.textBox_Maliat = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.checkBox_AvarezMaliat = new System.Windows.Forms.CheckBox();
            this.checkBox_UpdateForNoMaliatAvarez = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Groups)).BeginInit();
            this.uiGroupBox_Groups.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.checkBox_UpdateForNoMaliatAvarez);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Groups);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(499, 394);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 453);
            this.uiGroupBox2.Size = new System.Drawing.Size(499, 71);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(148, 15);
            this.uiButton2.Size = new System.Drawing.Size(132, 44);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 15);
            this.uiButton1.Size = new System.Drawing.Size(132, 44);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_WithGroup);
            this.uiGroupBox3.Controls.Add(this.radioButton_AllProduct);
            this.uiGroupBox3.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox3.Location = new System.Drawing.Point(12, 14);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(471, 97);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "نحوه ورود درصد مالیات و عوارض    ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_WithGroup
            // 
            this.radioButton_WithGroup.AutoSize = true;
            this.radioButton_WithGroup.Location = new System.Drawing.Point(96, 66);
            this.radioButton_WithGroup.Name = "radioButton_WithGroup";
            this.radioButton_WithGroup.Size = new System.Drawing.Size(333, 22);
            this.radioButton_WithGroup.TabIndex = 1;
            this.radioButton_WithGroup.Text = "ورود درصد مالیات و عوارض به تفکیک گروه اصلی و فرعی";
            this.radioButton_WithGroup.UseCompatibleTextRendering = true;
            this.radioButton_WithGroup.UseVisualStyleBackColor = true;
            this.radioButton_WithGroup.CheckedChanged += new System.EventHandler(this.radioButton_WithGroup_CheckedChanged);
            // 
            // radioButton_AllProduct
            // 
            this.radioButton_AllProduct.AutoSize = true;
            this.radioButton_AllProduct.Checked = true;
            this.radioButton_AllProduct.Location = new System.Drawing.Point(170, 37);
            this.radioButton_AllProduct.Name = "radioButton_AllProduct";
            this.radioButton_AllProduct.Size = new System.Drawing.Size(259, 22);
            this.radioButton_AllProduct.TabIndex = 0;
            this.radioButton_AllProduct.TabStop = true;
            this.radioButton_AllProduct.Text = "ورود درصد مالیات و عوارض برای کلیه کالاها";
            this.radioButton_AllProduct.UseCompatibleTextRendering = true;
            this.radioButton_AllProduct.UseVisualStyleBackColor = true;
            this.radioButton_AllProduct.CheckedChanged += new System.EventHandler(this.radioButton_AllProduct_CheckedChanged);
            // 
            // uiGroupBox_Groups
            // 
            this.uiGroupBox_Groups.Controls.Add(this.comboBox_SubGroup);
            this.uiGroupBox_Groups.Controls.Add(this.comboBox_MainGroup);
            this.uiGroupBox_Groups.Controls.Add(this.radioButton_SubGroup);
            this.uiGroupBox_Groups.Controls.Add(this.radioButton_MainGroup);
            this.uiGroupBox_Groups.FrameStyle = Janus.Windows.EditControls.FrameStyle.Top;
            this.uiGroupBox_Groups.Location = new System.Drawing.Point(12, 117);
            this.uiGroupBox_Groups.Name = "uiGroupBox_Groups";
            this.uiGroupBox_Groups.Size = new System.Drawing.Size(471, 100);
            this.uiGroupBox_Groups.TabIndex = 1;
            this.uiGroupBox_Groups.UseCompatibleTextRendering = true;
            // 
            // comboBox_SubGroup
            // 
            this.comboBox_SubGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_SubGroup.FormattingEnabled = true;
            this.comboBox_SubGroup.Location = new System.Drawing.Point(150, 49);
            this.comboBox_SubGroup.Name = "comboBox_SubGroup";
            this.comboBox_SubGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_SubGroup.TabIndex = 4;
            // 
            // comboBox_MainGroup
            // 
            this.comboBox_MainGroup.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MainGroup.FormattingEnabled = true;
            this.comboBox_MainGroup.Location = new System.Drawing.Point(150, 19);
            this.comboBox_MainGroup.Name = "comboBox_MainGroup";
            this.comboBox_MainGroup.Size = new System.Drawing.Size(160, 24);
            this.comboBox_MainGroup.TabIndex = 3;
            this.comboBox_MainGroup.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MainGroup_SelectionChangeCommitted);
            // 
            // radioButton_SubGroup
            // 
            this.radioButton_SubGroup.AutoSize = true;
            this.radioButton_SubGroup.Location = new System.Drawing.Point(316, 49);
            this.radioButton_SubGroup.Name = "radioButton_SubGroup";
            this.radioButton_SubGroup.Size = new System.Drawing.Size(83, 22);
            this.radioButton_SubGroup.TabIndex = 1;
            this.radioButton_SubGroup.Text = "گروه فرعی";
            this.radioButton_SubGroup.UseCompatibleTextRendering = true;
            this.radioButton_SubGroup.UseVisualStyleBackColor = true;
            // 
            // radioButton_MainGroup
            // 
            this.radioButton_MainGroup.AutoSize = true;
            this.radioButton_MainGroup.Checked = true;
            this.radioButton_MainGroup.Location = new System.Drawing.Point(316, 19);
            this.radioButton_MainGroup.Name = "radioButton_MainGroup";
            this.radioButton_MainGroup.Size = new System.Drawing.Size(82, 22);
            this.radioButton_MainGroup.TabIndex = 0;
            this.radioButton_MainGroup.TabStop = true;
            this.radioButton_MainGroup.Text = "گروه اصلی";
            this.radioButton_MainGroup.UseCompatibleTextRendering = true;
            this.radioButton_MainGroup.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_Avarez);
            this.panel1.Controls.Add(this.textBox_Maliat);
            this.panel1.Controls.Add(this.label6);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.checkBox_AvarezMaliat);
            this.panel1.Location = new System.Drawing.Point(6, 223);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(477, 98);
            this.panel1.TabIndex = 2;
            // 
            // textBox_Avarez
            // 
            this.textBox_Avarez.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Avarez.Location = new System.Drawing.Point(145, 48);
            this.textBox_Avarez.MaxLength = 5;
            this.textBox_Avarez.Name = "textBox_Avarez";
            this.textBox_Avarez.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Avarez.Size = new System.Drawing.Size(44, 33);
            this.textBox_Avarez.TabIndex = 50;
            this.textBox_Avarez.Text = "0";
            this.textBox_Avarez.Validated += new System.EventHandler(this.textBox_Avarez_Validated);
            this.textBox_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Avarez_KeyPress);
            this.textBox_Avarez.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Avarez_Validating);
            // 
            // textBox_Maliat
            // 
            this.textBox_Maliat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Maliat.Location = new System.Drawing.Point(146, 12);
            this.textBox_Maliat.MaxLength = 5;
            this.textBox_Maliat.Name = "textBox_Maliat";
            this.textBox_Maliat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Maliat.Size = new System.Drawing.Size(43, 33);
            this.textBox_Maliat.TabIndex = 49;
            this.textBox_Maliat.Text = "0";
            this.textBox_Maliat.Validated += new System.EventHandler(this.textBox_Maliat_Validated);
            this.textBox_Maliat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Maliat_KeyDown);
            this.textBox_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Maliat_KeyPress);
            this.textBox_Maliat.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Maliat_Validating);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(195, 55);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(75, 21);
            this.label6.TabIndex = 48;
            this.label6.Text = "درصد عوارض";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(193, 19);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 21);
            this.label5.TabIndex = 47;
            this.label5.Text = "درصد مالیات";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // checkBox_AvarezMaliat
            // 
            this.checkBox_AvarezMaliat.AutoSize = true;
            this.checkBox_AvarezMaliat.Checked = true;
            this.checkBox_AvarezMaliat.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_AvarezMaliat.Location = new System.Drawing.Point(286, 37);
            this.checkBox_AvarezMaliat.Name = "checkBox_AvarezMaliat";
            this.checkBox_AvarezMaliat.Size = new System.Drawing.Size(147, 22);
            this.checkBox_AvarezMaliat.TabIndex = 46;
            this.checkBox_AvarezMaliat.Text = "شامل مالیات و عوارض";
            this.checkBox_AvarezMaliat.UseCompatibleTextRendering = true;
            this.checkBox_AvarezMaliat.UseVisualStyleBackColor = true;
            // 
            // checkBox_UpdateForNoMaliatAvarez
            // 
            this.checkBox_UpdateForNoMaliatAvarez.AutoSize = true;
            this.checkBox_UpdateForNoMaliatAvarez.Checked = true;
            this.checkBox_UpdateForNoMaliatAvarez.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_UpdateForNoMaliatAvarez.Location = new System.Drawing.Point(91, 341);
            this.checkBox_UpdateForNoMaliatAvarez.Name = "checkBox_UpdateForNoMaliatAvarez";
            this.checkBox_UpdateForNoMaliatAvarez.Size = new System.Drawing.Size(374, 22);
            this.checkBox_UpdateForNoMaliatAvarez.TabIndex = 51;
            this.checkBox_UpdateForNoMaliatAvarez.Text = "در صد های فوق جهت کالاهی فاقد مالیات و عوارض لحاظ گردد .";
            this.checkBox_UpdateForNoMaliatAvarez.UseCompatibleTextRendering = true;
            this.checkBox_UpdateForNoMaliatAvarez.UseVisualStyleBackColor = true;
            // 
            // ProductsAvarezMaliatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(499, 524);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ProductsAvarezMaliatForm";
            this.Text = "ورود درصد مالیات و عوارض کالاها بصورت کلی    ";
            this.Load += new System.EventHandler(this.ProductsAvarezMaliatForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Groups)).EndInit();
            this.uiGroupBox_Groups.ResumeLayout(false);
            this.uiGroupBox_Groups.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Groups;
        private System.Windows.Forms.RadioButton radioButton_SubGroup;
        private System.Windows.Forms.RadioButton radioButton_MainGroup;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_WithGroup;
        private System.Windows.Forms.RadioButton radioButton_AllProduct;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.ComboBox comboBox_SubGroup;
        private System.Windows.Forms.ComboBox comboBox_MainGroup;
        private System.Windows.Forms.CheckBox checkBox_UpdateForNoMaliatAvarez;
        private System.Windows.Forms.TextBox textBox_Avarez;
        private System.Windows.Forms.TextBox textBox_Maliat;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox checkBox_AvarezMaliat;

    }
}
