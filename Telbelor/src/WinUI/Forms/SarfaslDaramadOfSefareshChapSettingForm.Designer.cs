using System;
using System.Drawing;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    partial class SarfaslDaramadOfSefareshChapSettingForm
    {
        private System.ComponentModel.IContainer components = null;
        private Panel panel_ProductWithOwnSarfasl;
        private Label label_SarfaslNameForMohr;
        private TextBox textBox_SarfaslForMohr;
        private Button button_SarfaslForMohr;
        private Label label_SarfaslNameForChap;
        private TextBox textBox_SarfaslForChap;
        private Label label_SarfaslCodeValueForMohr;
        private Button button_SarfaslForChap;
        private Label label_SarfaslCodeValueForChap;
        private Label label_SarfaslCodeValueForSahhafi;
        private Button button_SarfaslForSahhafi;
        private Label label_SarfaslCodeValueForType;
        private TextBox textBox_SarfaslForSahhafi;
        private Button button_SarfaslForType;
        private TextBox textBox_SarfaslForType;
        private Label label_SarfaslNameForSahhafi;
        private Label label_SarfaslNameForType;

        protected override void Dispose(bool disposing)
        {
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.panel_ProductWithOwnSarfasl = new System.Windows.Forms.Panel();
            this.label_SarfaslNameForMohr = new System.Windows.Forms.Label();
            this.textBox_SarfaslForMohr = new System.Windows.Forms.TextBox();
            this.button_SarfaslForMohr = new System.Windows.Forms.Button();
            this.label_SarfaslNameForChap = new System.Windows.Forms.Label();
            this.textBox_SarfaslForChap = new System.Windows.Forms.TextBox();
            this.label_SarfaslCodeValueForMohr = new System.Windows.Forms.Label();
            this.button_SarfaslForChap = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForChap = new System.Windows.Forms.Label();
            this.label_SarfaslCodeValueForSahhafi = new System.Windows.Forms.Label();
            this.button_SarfaslForSahhafi = new System.Windows.Forms.Button();
            this.label_SarfaslCodeValueForType = new System.Windows.Forms.Label();
            this.textBox_SarfaslForSahhafi = new System.Windows.Forms.TextBox();
            this.button_SarfaslForType = new System.Windows.Forms.Button();
            this.textBox_SarfaslForType = new System.Windows.Forms.TextBox();
            this.label_SarfaslNameForSahhafi = new System.Windows.Forms.Label();
            this.label_SarfaslNameForType = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel_ProductWithOwnSarfasl.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_ProductWithOwnSarfasl);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(660, 209);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 268);
            this.uiGroupBox2.Size = new System.Drawing.Size(660, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // panel_ProductWithOwnSarfasl
            // 
            this.panel_ProductWithOwnSarfasl.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForMohr);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForMohr);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForMohr);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForChap);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForChap);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForMohr);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForChap);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForChap);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForSahhafi);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForSahhafi);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslCodeValueForType);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForSahhafi);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.button_SarfaslForType);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.textBox_SarfaslForType);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForSahhafi);
            this.panel_ProductWithOwnSarfasl.Controls.Add(this.label_SarfaslNameForType);
            this.panel_ProductWithOwnSarfasl.Location = new System.Drawing.Point(12, 17);
            this.panel_ProductWithOwnSarfasl.Name = "panel_ProductWithOwnSarfasl";
            this.panel_ProductWithOwnSarfasl.Size = new System.Drawing.Size(642, 173);
            this.panel_ProductWithOwnSarfasl.TabIndex = 58;
            // 
            // label_SarfaslNameForMohr
            // 
            this.label_SarfaslNameForMohr.AutoSize = true;
            this.label_SarfaslNameForMohr.Location = new System.Drawing.Point(429, 134);
            this.label_SarfaslNameForMohr.Name = "label_SarfaslNameForMohr";
            this.label_SarfaslNameForMohr.Size = new System.Drawing.Size(175, 21);
            this.label_SarfaslNameForMohr.TabIndex = 53;
            this.label_SarfaslNameForMohr.Text = "نام سرفصل درآمد مرتبط به مهر";
            this.label_SarfaslNameForMohr.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForMohr
            // 
            this.textBox_SarfaslForMohr.Location = new System.Drawing.Point(238, 133);
            this.textBox_SarfaslForMohr.Name = "textBox_SarfaslForMohr";
            this.textBox_SarfaslForMohr.ReadOnly = true;
            this.textBox_SarfaslForMohr.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForMohr.TabIndex = 55;
            // 
            // button_SarfaslForMohr
            // 
            this.button_SarfaslForMohr.Location = new System.Drawing.Point(202, 128);
            this.button_SarfaslForMohr.Name = "button_SarfaslForMohr";
            this.button_SarfaslForMohr.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForMohr.TabIndex = 56;
            this.button_SarfaslForMohr.Text = "...";
            this.button_SarfaslForMohr.UseCompatibleTextRendering = true;
            this.button_SarfaslForMohr.UseVisualStyleBackColor = true;
            this.button_SarfaslForMohr.Click += new System.EventHandler(this.button_SarfaslForMohr_Click);
            // 
            // label_SarfaslNameForChap
            // 
            this.label_SarfaslNameForChap.AutoSize = true;
            this.label_SarfaslNameForChap.Location = new System.Drawing.Point(429, 16);
            this.label_SarfaslNameForChap.Name = "label_SarfaslNameForChap";
            this.label_SarfaslNameForChap.Size = new System.Drawing.Size(179, 21);
            this.label_SarfaslNameForChap.TabIndex = 41;
            this.label_SarfaslNameForChap.Text = "نام سرفصل درآمد مرتبط به چاپ";
            this.label_SarfaslNameForChap.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForChap
            // 
            this.textBox_SarfaslForChap.Location = new System.Drawing.Point(238, 15);
            this.textBox_SarfaslForChap.Name = "textBox_SarfaslForChap";
            this.textBox_SarfaslForChap.ReadOnly = true;
            this.textBox_SarfaslForChap.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForChap.TabIndex = 43;
            // 
            // label_SarfaslCodeValueForMohr
            // 
            this.label_SarfaslCodeValueForMohr.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForMohr.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForMohr.Location = new System.Drawing.Point(13, 128);
            this.label_SarfaslCodeValueForMohr.Name = "label_SarfaslCodeValueForMohr";
            this.label_SarfaslCodeValueForMohr.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForMohr.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForMohr.TabIndex = 54;
            this.label_SarfaslCodeValueForMohr.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForMohr.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForChap
            // 
            this.button_SarfaslForChap.Location = new System.Drawing.Point(203, 10);
            this.button_SarfaslForChap.Name = "button_SarfaslForChap";
            this.button_SarfaslForChap.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForChap.TabIndex = 44;
            this.button_SarfaslForChap.Text = "...";
            this.button_SarfaslForChap.UseCompatibleTextRendering = true;
            this.button_SarfaslForChap.UseVisualStyleBackColor = true;
            this.button_SarfaslForChap.Click += new System.EventHandler(this.button_SarfaslForChap_Click);
            // 
            // label_SarfaslCodeValueForChap
            // 
            this.label_SarfaslCodeValueForChap.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForChap.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForChap.Location = new System.Drawing.Point(13, 10);
            this.label_SarfaslCodeValueForChap.Name = "label_SarfaslCodeValueForChap";
            this.label_SarfaslCodeValueForChap.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForChap.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForChap.TabIndex = 42;
            this.label_SarfaslCodeValueForChap.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForChap.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslCodeValueForSahhafi
            // 
            this.label_SarfaslCodeValueForSahhafi.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForSahhafi.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForSahhafi.Location = new System.Drawing.Point(13, 88);
            this.label_SarfaslCodeValueForSahhafi.Name = "label_SarfaslCodeValueForSahhafi";
            this.label_SarfaslCodeValueForSahhafi.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForSahhafi.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForSahhafi.TabIndex = 50;
            this.label_SarfaslCodeValueForSahhafi.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForSahhafi.UseCompatibleTextRendering = true;
            // 
            // button_SarfaslForSahhafi
            // 
            this.button_SarfaslForSahhafi.Location = new System.Drawing.Point(203, 88);
            this.button_SarfaslForSahhafi.Name = "button_SarfaslForSahhafi";
            this.button_SarfaslForSahhafi.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForSahhafi.TabIndex = 52;
            this.button_SarfaslForSahhafi.Text = "...";
            this.button_SarfaslForSahhafi.UseCompatibleTextRendering = true;
            this.button_SarfaslForSahhafi.UseVisualStyleBackColor = true;
            this.button_SarfaslForSahhafi.Click += new System.EventHandler(this.button_SarfaslForSahhafi_Click);
            // 
            // label_SarfaslCodeValueForType
            // 
            this.label_SarfaslCodeValueForType.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SarfaslCodeValueForType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SarfaslCodeValueForType.Location = new System.Drawing.Point(13, 49);
            this.label_SarfaslCodeValueForType.Name = "label_SarfaslCodeValueForType";
            this.label_SarfaslCodeValueForType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_SarfaslCodeValueForType.Size = new System.Drawing.Size(184, 32);
            this.label_SarfaslCodeValueForType.TabIndex = 46;
            this.label_SarfaslCodeValueForType.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_SarfaslCodeValueForType.UseCompatibleTextRendering = true;
            // 
            // textBox_SarfaslForSahhafi
            // 
            this.textBox_SarfaslForSahhafi.Location = new System.Drawing.Point(238, 93);
            this.textBox_SarfaslForSahhafi.Name = "textBox_SarfaslForSahhafi";
            this.textBox_SarfaslForSahhafi.ReadOnly = true;
            this.textBox_SarfaslForSahhafi.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForSahhafi.TabIndex = 51;
            // 
            // button_SarfaslForType
            // 
            this.button_SarfaslForType.Location = new System.Drawing.Point(203, 49);
            this.button_SarfaslForType.Name = "button_SarfaslForType";
            this.button_SarfaslForType.Size = new System.Drawing.Size(29, 32);
            this.button_SarfaslForType.TabIndex = 48;
            this.button_SarfaslForType.Text = "...";
            this.button_SarfaslForType.UseCompatibleTextRendering = true;
            this.button_SarfaslForType.UseVisualStyleBackColor = true;
            this.button_SarfaslForType.Click += new System.EventHandler(this.button_SarfaslForType_Click);
            // 
            // textBox_SarfaslForType
            // 
            this.textBox_SarfaslForType.Location = new System.Drawing.Point(238, 54);
            this.textBox_SarfaslForType.Name = "textBox_SarfaslForType";
            this.textBox_SarfaslForType.ReadOnly = true;
            this.textBox_SarfaslForType.Size = new System.Drawing.Size(184, 23);
            this.textBox_SarfaslForType.TabIndex = 47;
            // 
            // label_SarfaslNameForSahhafi
            // 
            this.label_SarfaslNameForSahhafi.AutoSize = true;
            this.label_SarfaslNameForSahhafi.Location = new System.Drawing.Point(429, 94);
            this.label_SarfaslNameForSahhafi.Name = "label_SarfaslNameForSahhafi";
            this.label_SarfaslNameForSahhafi.Size = new System.Drawing.Size(198, 21);
            this.label_SarfaslNameForSahhafi.TabIndex = 49;
            this.label_SarfaslNameForSahhafi.Text = "نام سرفصل درآمد مرتبط به صحافی";
            this.label_SarfaslNameForSahhafi.UseCompatibleTextRendering = true;
            // 
            // label_SarfaslNameForType
            // 
            this.label_SarfaslNameForType.AutoSize = true;
            this.label_SarfaslNameForType.Location = new System.Drawing.Point(429, 55);
            this.label_SarfaslNameForType.Name = "label_SarfaslNameForType";
            this.label_SarfaslNameForType.Size = new System.Drawing.Size(180, 21);
            this.label_SarfaslNameForType.TabIndex = 45;
            this.label_SarfaslNameForType.Text = "نام سرفصل درآمد مرتبط به تایپ";
            this.label_SarfaslNameForType.UseCompatibleTextRendering = true;
            // 
            // SarfaslDaramadOfSefareshChapSettingForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(660, 335);
            this.Margin = new Padding(6);
            this.Name = "SarfaslDaramadOfSefareshChapSettingForm";
            this.Text = "تنظیم سرفصل درآمد مربوط به کارهای چاپخانه";
            this.Load += new EventHandler(SarfaslDaramadOfSefareshChapSettingForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel_ProductWithOwnSarfasl.ResumeLayout(false);
            this.panel_ProductWithOwnSarfasl.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
