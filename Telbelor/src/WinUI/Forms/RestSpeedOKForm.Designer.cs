namespace Telbelor.WinUI.Forms
{
    partial class RestSpeedOKForm : BaseForm1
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
            this.label_Miz = new System.Windows.Forms.Label();
            this.label_MizTitle = new System.Windows.Forms.Label();
            this.label_FewGuest = new System.Windows.Forms.Label();
            this.textBox_FewGuest = new System.Windows.Forms.TextBox();
            this.button_SabtVaChap = new System.Windows.Forms.Button();
            this.button_SabtBedooneChap = new System.Windows.Forms.Button();
            this.button_DarEntezar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_DarEntezar);
            this.uiGroupBox1.Controls.Add(this.button_SabtBedooneChap);
            this.uiGroupBox1.Controls.Add(this.button_SabtVaChap);
            this.uiGroupBox1.Controls.Add(this.textBox_FewGuest);
            this.uiGroupBox1.Controls.Add(this.label_FewGuest);
            this.uiGroupBox1.Controls.Add(this.label_MizTitle);
            this.uiGroupBox1.Controls.Add(this.label_Miz);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(460, 190);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 249);
            this.uiGroupBox2.Size = new System.Drawing.Size(460, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Visible = false;
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_Miz
            // 
            this.label_Miz.AutoSize = true;
            this.label_Miz.Location = new System.Drawing.Point(360, 25);
            this.label_Miz.Name = "label_Miz";
            this.label_Miz.Size = new System.Drawing.Size(40, 21);
            this.label_Miz.TabIndex = 0;
            this.label_Miz.Text = "مکان :";
            this.label_Miz.UseCompatibleTextRendering = true;
            // 
            // label_MizTitle
            // 
            this.label_MizTitle.AutoSize = true;
            this.label_MizTitle.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.label_MizTitle.Location = new System.Drawing.Point(160, 22);
            this.label_MizTitle.Name = "label_MizTitle";
            this.label_MizTitle.Size = new System.Drawing.Size(14, 24);
            this.label_MizTitle.TabIndex = 1;
            this.label_MizTitle.UseCompatibleTextRendering = true;
            // 
            // label_FewGuest
            // 
            this.label_FewGuest.AutoSize = true;
            this.label_FewGuest.Location = new System.Drawing.Point(360, 70);
            this.label_FewGuest.Name = "label_FewGuest";
            this.label_FewGuest.Size = new System.Drawing.Size(70, 21);
            this.label_FewGuest.TabIndex = 2;
            this.label_FewGuest.Text = "تعداد مهمان :";
            this.label_FewGuest.UseCompatibleTextRendering = true;
            // 
            // textBox_FewGuest
            // 
            this.textBox_FewGuest.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.textBox_FewGuest.Location = new System.Drawing.Point(260, 64);
            this.textBox_FewGuest.MaxLength = 4;
            this.textBox_FewGuest.Name = "textBox_FewGuest";
            this.textBox_FewGuest.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_FewGuest.Size = new System.Drawing.Size(90, 33);
            this.textBox_FewGuest.TabIndex = 3;
            this.textBox_FewGuest.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_FewGuest_KeyPress);
            // 
            // button_SabtVaChap
            // 
            this.button_SabtVaChap.Location = new System.Drawing.Point(310, 120);
            this.button_SabtVaChap.Name = "button_SabtVaChap";
            this.button_SabtVaChap.Size = new System.Drawing.Size(135, 50);
            this.button_SabtVaChap.TabIndex = 4;
            this.button_SabtVaChap.Text = "ثبت و چاپ";
            this.button_SabtVaChap.UseVisualStyleBackColor = true;
            this.button_SabtVaChap.Click += new System.EventHandler(this.button_SabtVaChap_Click);
            // 
            // button_SabtBedooneChap
            // 
            this.button_SabtBedooneChap.Location = new System.Drawing.Point(163, 120);
            this.button_SabtBedooneChap.Name = "button_SabtBedooneChap";
            this.button_SabtBedooneChap.Size = new System.Drawing.Size(135, 50);
            this.button_SabtBedooneChap.TabIndex = 5;
            this.button_SabtBedooneChap.Text = "ثبت بدون چاپ";
            this.button_SabtBedooneChap.UseVisualStyleBackColor = true;
            this.button_SabtBedooneChap.Click += new System.EventHandler(this.button_SabtBedooneChap_Click);
            // 
            // button_DarEntezar
            // 
            this.button_DarEntezar.Location = new System.Drawing.Point(16, 120);
            this.button_DarEntezar.Name = "button_DarEntezar";
            this.button_DarEntezar.Size = new System.Drawing.Size(135, 50);
            this.button_DarEntezar.TabIndex = 6;
            this.button_DarEntezar.Text = "در انتظار پرداخت";
            this.button_DarEntezar.UseVisualStyleBackColor = true;
            this.button_DarEntezar.Click += new System.EventHandler(this.button_DarEntezar_Click);
            // 
            // RestSpeedOKForm
            // 
            this.AcceptButton = this.button_SabtVaChap;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(460, 316);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "RestSpeedOKForm";
            this.Text = "ذخیره فاکتور";
            this.Load += new System.EventHandler(this.RestSpeedOKForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Label label_Miz;
        private System.Windows.Forms.Label label_MizTitle;
        private System.Windows.Forms.Label label_FewGuest;
        private System.Windows.Forms.TextBox textBox_FewGuest;
        private System.Windows.Forms.Button button_SabtVaChap;
        private System.Windows.Forms.Button button_SabtBedooneChap;
        private System.Windows.Forms.Button button_DarEntezar;
    }
}
