using System;

namespace Telbelor.WinUI.Forms
{
    partial class ScaleSabaForm : BaseForm1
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
            this.label_SabaScaleName = new System.Windows.Forms.Label();
            this.textBox_SabaScaleName = new System.Windows.Forms.TextBox();
            this.checkBox_IsActive = new System.Windows.Forms.CheckBox();
            this.label_Model = new System.Windows.Forms.Label();
            this.comboBox_Model = new System.Windows.Forms.ComboBox();
            this.label_SabaScaleIp = new System.Windows.Forms.Label();
            this.textBox_SabaScaleIp = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.label_SabaScaleName);
            this.uiGroupBox1.Controls.Add(this.textBox_SabaScaleName);
            this.uiGroupBox1.Controls.Add(this.checkBox_IsActive);
            this.uiGroupBox1.Controls.Add(this.label_Model);
            this.uiGroupBox1.Controls.Add(this.comboBox_Model);
            this.uiGroupBox1.Controls.Add(this.label_SabaScaleIp);
            this.uiGroupBox1.Controls.Add(this.textBox_SabaScaleIp);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 200);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 259);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_SabaScaleName
            // 
            this.label_SabaScaleName.AutoSize = true;
            this.label_SabaScaleName.Location = new System.Drawing.Point(340, 27);
            this.label_SabaScaleName.Name = "label_SabaScaleName";
            this.label_SabaScaleName.Text = "نام ترازو :";
            this.label_SabaScaleName.UseCompatibleTextRendering = true;
            // 
            // textBox_SabaScaleName
            // 
            this.textBox_SabaScaleName.Location = new System.Drawing.Point(70, 24);
            this.textBox_SabaScaleName.MaxLength = 250;
            this.textBox_SabaScaleName.Name = "textBox_SabaScaleName";
            this.textBox_SabaScaleName.Size = new System.Drawing.Size(260, 23);
            this.textBox_SabaScaleName.TabIndex = 0;
            this.textBox_SabaScaleName.TextChanged += new System.EventHandler(this.textBox_SabaScaleName_TextChanged);
            this.textBox_SabaScaleName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SabaScaleName_KeyDown);
            // 
            // checkBox_IsActive
            // 
            this.checkBox_IsActive.AutoSize = true;
            this.checkBox_IsActive.Location = new System.Drawing.Point(270, 168);
            this.checkBox_IsActive.Name = "checkBox_IsActive";
            this.checkBox_IsActive.TabIndex = 3;
            this.checkBox_IsActive.Text = "فعال";
            this.checkBox_IsActive.UseCompatibleTextRendering = true;
            this.checkBox_IsActive.UseVisualStyleBackColor = true;
            // 
            // label_Model
            // 
            this.label_Model.AutoSize = true;
            this.label_Model.Location = new System.Drawing.Point(340, 136);
            this.label_Model.Name = "label_Model";
            this.label_Model.Text = "مدل ترازو :";
            this.label_Model.UseCompatibleTextRendering = true;
            // 
            // comboBox_Model
            // 
            this.comboBox_Model.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Model.FormattingEnabled = true;
            this.comboBox_Model.Items.AddRange(new object[] {
            "ModelA",
            "ModelB"});
            this.comboBox_Model.Location = new System.Drawing.Point(150, 132);
            this.comboBox_Model.Name = "comboBox_Model";
            this.comboBox_Model.Size = new System.Drawing.Size(180, 24);
            this.comboBox_Model.TabIndex = 2;
            // 
            // label_SabaScaleIp
            // 
            this.label_SabaScaleIp.AutoSize = true;
            this.label_SabaScaleIp.Location = new System.Drawing.Point(340, 64);
            this.label_SabaScaleIp.Name = "label_SabaScaleIp";
            this.label_SabaScaleIp.Text = "آی پی ترازو :";
            this.label_SabaScaleIp.UseCompatibleTextRendering = true;
            // 
            // textBox_SabaScaleIp
            // 
            this.textBox_SabaScaleIp.Location = new System.Drawing.Point(70, 60);
            this.textBox_SabaScaleIp.MaxLength = 250;
            this.textBox_SabaScaleIp.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SabaScaleIp.TextChanged += new System.EventHandler(this.textBox_SabaScaleIp_TextChanged);
            this.textBox_SabaScaleIp.Name = "textBox_SabaScaleIp";
            this.textBox_SabaScaleIp.Size = new System.Drawing.Size(260, 23);
            this.textBox_SabaScaleIp.TabIndex = 1;
            this.textBox_SabaScaleIp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SabaScaleIp_KeyDown);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ScaleSabaForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 326);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ScaleSabaForm";
            this.Text = "ScaleSabaForm";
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

        private System.Windows.Forms.Label label_SabaScaleName;
        private System.Windows.Forms.TextBox textBox_SabaScaleName;
        private System.Windows.Forms.CheckBox checkBox_IsActive;
        private System.Windows.Forms.Label label_Model;
        private System.Windows.Forms.ComboBox comboBox_Model;
        private System.Windows.Forms.Label label_SabaScaleIp;
        private System.Windows.Forms.TextBox textBox_SabaScaleIp;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
