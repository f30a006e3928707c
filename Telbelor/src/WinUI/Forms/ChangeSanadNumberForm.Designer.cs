namespace Telbelor.WinUI.Forms
{
    partial class ChangeSanadNumberForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ListBox listBox_Numbers;
        private System.Windows.Forms.ErrorProvider errorProvider1;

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
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.listBox_Numbers = new System.Windows.Forms.ListBox();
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
            this.uiGroupBox1.Controls.Add(this.listBox_Numbers);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(300, 250);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 309);
            this.uiGroupBox2.Size = new System.Drawing.Size(300, 58);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Location = new System.Drawing.Point(110, 12);
            this.uiButton2.Size = new System.Drawing.Size(100, 36);
            this.uiButton2.Text = "انصراف  Esc";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(6, 12);
            this.uiButton1.Size = new System.Drawing.Size(100, 36);
            this.uiButton1.Text = "تائید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(15, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(270, 40);
            this.label1.Text = "در این تاریخ اسناد دیگری ثبت شده است . سند با کدام شماره ثبت شود ؟";
            // 
            // listBox_Numbers
            // 
            this.errorProvider1.SetIconAlignment(this.listBox_Numbers, System.Windows.Forms.ErrorIconAlignment.MiddleLeft);
            this.listBox_Numbers.ItemHeight = 16;
            this.listBox_Numbers.Location = new System.Drawing.Point(80, 60);
            this.listBox_Numbers.Name = "listBox_Numbers";
            this.listBox_Numbers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.listBox_Numbers.Size = new System.Drawing.Size(140, 180);
            this.listBox_Numbers.TabIndex = 0;
            this.listBox_Numbers.DoubleClick += new System.EventHandler(this.listBox_Numbers_DoubleClick);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // ChangeSanadNumberForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(300, 367);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ChangeSanadNumberForm";
            this.Text = "ChangeSanadNumberForm";
            this.Load += new System.EventHandler(this.ChangeSanadNumberForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
