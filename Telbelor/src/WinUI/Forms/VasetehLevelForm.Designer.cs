namespace Telbelor.WinUI.Forms
{
    partial class VasetehLevelForm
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
            this.textBox_LevelCode = new System.Windows.Forms.TextBox();
            this.label_LevelCode = new System.Windows.Forms.Label();
            this.textBox_LevelName = new System.Windows.Forms.TextBox();
            this.label_LevelName = new System.Windows.Forms.Label();
            this.comboBox_Vaseteh = new System.Windows.Forms.ComboBox();
            this.label_Vaseteh = new System.Windows.Forms.Label();
            this.comboBox_ParentVaseteh = new System.Windows.Forms.ComboBox();
            this.label_ParentVaseteh = new System.Windows.Forms.Label();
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
            this.uiGroupBox1.Controls.Add(this.textBox_LevelCode);
            this.uiGroupBox1.Controls.Add(this.label_LevelCode);
            this.uiGroupBox1.Controls.Add(this.textBox_LevelName);
            this.uiGroupBox1.Controls.Add(this.label_LevelName);
            this.uiGroupBox1.Controls.Add(this.comboBox_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.label_Vaseteh);
            this.uiGroupBox1.Controls.Add(this.comboBox_ParentVaseteh);
            this.uiGroupBox1.Controls.Add(this.label_ParentVaseteh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(520, 195);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 254);
            this.uiGroupBox2.Size = new System.Drawing.Size(520, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_LevelCode
            // 
            this.textBox_LevelCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_LevelCode.Location = new System.Drawing.Point(265, 20);
            this.textBox_LevelCode.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_LevelCode.MaxLength = 10;
            this.textBox_LevelCode.Name = "textBox_LevelCode";
            this.textBox_LevelCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_LevelCode.Size = new System.Drawing.Size(90, 33);
            this.textBox_LevelCode.TabIndex = 1;
            this.textBox_LevelCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_LevelCode_KeyPress);
            this.textBox_LevelCode.TextChanged += new System.EventHandler(this.textBox_LevelCode_TextChanged);
            // 
            // label_LevelCode
            // 
            this.label_LevelCode.AutoSize = true;
            this.label_LevelCode.Location = new System.Drawing.Point(360, 27);
            this.label_LevelCode.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_LevelCode.Name = "label_LevelCode";
            this.label_LevelCode.Size = new System.Drawing.Size(140, 21);
            this.label_LevelCode.TabIndex = 101;
            this.label_LevelCode.Text = "کد سطح :";
            this.label_LevelCode.UseCompatibleTextRendering = true;
            // 
            // textBox_LevelName
            // 
            this.textBox_LevelName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_LevelName.Location = new System.Drawing.Point(15, 60);
            this.textBox_LevelName.Margin = new System.Windows.Forms.Padding(2);
            this.textBox_LevelName.MaxLength = 50;
            this.textBox_LevelName.Name = "textBox_LevelName";
            this.textBox_LevelName.Size = new System.Drawing.Size(340, 33);
            this.textBox_LevelName.TabIndex = 2;
            this.textBox_LevelName.TextChanged += new System.EventHandler(this.textBox_LevelName_TextChanged);
            // 
            // label_LevelName
            // 
            this.label_LevelName.AutoSize = true;
            this.label_LevelName.Location = new System.Drawing.Point(360, 67);
            this.label_LevelName.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_LevelName.Name = "label_LevelName";
            this.label_LevelName.Size = new System.Drawing.Size(140, 21);
            this.label_LevelName.TabIndex = 102;
            this.label_LevelName.Text = "نام سطح :";
            this.label_LevelName.UseCompatibleTextRendering = true;
            // 
            // comboBox_Vaseteh
            // 
            this.comboBox_Vaseteh.Location = new System.Drawing.Point(15, 100);
            this.comboBox_Vaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Vaseteh.Name = "comboBox_Vaseteh";
            this.comboBox_Vaseteh.Size = new System.Drawing.Size(340, 27);
            this.comboBox_Vaseteh.TabIndex = 3;
            this.comboBox_Vaseteh.SelectedIndexChanged += new System.EventHandler(this.comboBox_Vaseteh_SelectedIndexChanged);
            // 
            // label_Vaseteh
            // 
            this.label_Vaseteh.AutoSize = true;
            this.label_Vaseteh.Location = new System.Drawing.Point(360, 107);
            this.label_Vaseteh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_Vaseteh.Name = "label_Vaseteh";
            this.label_Vaseteh.Size = new System.Drawing.Size(140, 21);
            this.label_Vaseteh.TabIndex = 103;
            this.label_Vaseteh.Text = "واسطه :";
            this.label_Vaseteh.UseCompatibleTextRendering = true;
            // 
            // comboBox_ParentVaseteh
            // 
            this.comboBox_ParentVaseteh.Location = new System.Drawing.Point(15, 140);
            this.comboBox_ParentVaseteh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_ParentVaseteh.Name = "comboBox_ParentVaseteh";
            this.comboBox_ParentVaseteh.Size = new System.Drawing.Size(340, 27);
            this.comboBox_ParentVaseteh.TabIndex = 4;
            // 
            // label_ParentVaseteh
            // 
            this.label_ParentVaseteh.AutoSize = true;
            this.label_ParentVaseteh.Location = new System.Drawing.Point(360, 147);
            this.label_ParentVaseteh.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label_ParentVaseteh.Name = "label_ParentVaseteh";
            this.label_ParentVaseteh.Size = new System.Drawing.Size(140, 21);
            this.label_ParentVaseteh.TabIndex = 104;
            this.label_ParentVaseteh.Text = "واسطه سطح بالاتر :";
            this.label_ParentVaseteh.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // VasetehLevelForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(520, 321);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "VasetehLevelForm";
            this.Text = "VasetehLevelForm";
            this.Load += new System.EventHandler(this.VasetehLevelForm_Load);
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

        private System.Windows.Forms.TextBox textBox_LevelCode;
        private System.Windows.Forms.Label label_LevelCode;
        private System.Windows.Forms.TextBox textBox_LevelName;
        private System.Windows.Forms.Label label_LevelName;
        private System.Windows.Forms.ComboBox comboBox_Vaseteh;
        private System.Windows.Forms.Label label_Vaseteh;
        private System.Windows.Forms.ComboBox comboBox_ParentVaseteh;
        private System.Windows.Forms.Label label_ParentVaseteh;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
