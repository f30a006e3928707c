namespace Telbelor.WinUI.Forms
{
    partial class CustomerSabeghehForm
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

        private void InitializeComponent()
        {
            this.textBox_Name = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Code = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Tel = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Mobile = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Address = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_SumBed = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_SumBes = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Mandeh = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Etebar = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_EtebarMandeh = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_Name);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_Code);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.textBox_Tel);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.textBox_Mobile);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_Address);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Controls.Add(this.textBox_SumBed);
            this.uiGroupBox1.Controls.Add(this.label6);
            this.uiGroupBox1.Controls.Add(this.textBox_SumBes);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.textBox_Mandeh);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.textBox_Etebar);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.textBox_EtebarMandeh);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(461, 315);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 374);
            this.uiGroupBox2.Size = new System.Drawing.Size(461, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Visible = false;
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "خروج";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // textBox_Name
            // 
            this.textBox_Name.Location = new System.Drawing.Point(30, 12);
            this.textBox_Name.Name = "textBox_Name";
            this.textBox_Name.ReadOnly = true;
            this.textBox_Name.Size = new System.Drawing.Size(300, 23);
            this.textBox_Name.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(340, 15);
            this.label1.Name = "label1";
            this.label1.TabIndex = 20;
            this.label1.Text = "نام طرف حساب";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_Code
            // 
            this.textBox_Code.Location = new System.Drawing.Point(30, 42);
            this.textBox_Code.Name = "textBox_Code";
            this.textBox_Code.ReadOnly = true;
            this.textBox_Code.Size = new System.Drawing.Size(300, 23);
            this.textBox_Code.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(340, 45);
            this.label2.Name = "label2";
            this.label2.TabIndex = 21;
            this.label2.Text = "کد طرف حساب";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // textBox_Tel
            // 
            this.textBox_Tel.Location = new System.Drawing.Point(30, 72);
            this.textBox_Tel.Name = "textBox_Tel";
            this.textBox_Tel.ReadOnly = true;
            this.textBox_Tel.Size = new System.Drawing.Size(300, 23);
            this.textBox_Tel.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(340, 75);
            this.label3.Name = "label3";
            this.label3.TabIndex = 22;
            this.label3.Text = "تلفن";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_Mobile
            // 
            this.textBox_Mobile.Location = new System.Drawing.Point(30, 102);
            this.textBox_Mobile.Name = "textBox_Mobile";
            this.textBox_Mobile.ReadOnly = true;
            this.textBox_Mobile.Size = new System.Drawing.Size(300, 23);
            this.textBox_Mobile.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(340, 105);
            this.label4.Name = "label4";
            this.label4.TabIndex = 23;
            this.label4.Text = "موبایل";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_Address
            // 
            this.textBox_Address.Location = new System.Drawing.Point(30, 132);
            this.textBox_Address.Name = "textBox_Address";
            this.textBox_Address.ReadOnly = true;
            this.textBox_Address.Size = new System.Drawing.Size(300, 23);
            this.textBox_Address.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(340, 135);
            this.label5.Name = "label5";
            this.label5.TabIndex = 24;
            this.label5.Text = "آدرس";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // textBox_SumBed
            // 
            this.textBox_SumBed.Location = new System.Drawing.Point(30, 162);
            this.textBox_SumBed.Name = "textBox_SumBed";
            this.textBox_SumBed.ReadOnly = true;
            this.textBox_SumBed.Size = new System.Drawing.Size(300, 23);
            this.textBox_SumBed.TabIndex = 5;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(340, 165);
            this.label6.Name = "label6";
            this.label6.TabIndex = 25;
            this.label6.Text = "جمع بدهكار";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // textBox_SumBes
            // 
            this.textBox_SumBes.Location = new System.Drawing.Point(30, 192);
            this.textBox_SumBes.Name = "textBox_SumBes";
            this.textBox_SumBes.ReadOnly = true;
            this.textBox_SumBes.Size = new System.Drawing.Size(300, 23);
            this.textBox_SumBes.TabIndex = 6;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(340, 195);
            this.label7.Name = "label7";
            this.label7.TabIndex = 26;
            this.label7.Text = "جمع بستانكار";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // textBox_Mandeh
            // 
            this.textBox_Mandeh.Location = new System.Drawing.Point(30, 222);
            this.textBox_Mandeh.Name = "textBox_Mandeh";
            this.textBox_Mandeh.ReadOnly = true;
            this.textBox_Mandeh.Size = new System.Drawing.Size(300, 23);
            this.textBox_Mandeh.TabIndex = 7;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(340, 225);
            this.label8.Name = "label8";
            this.label8.TabIndex = 27;
            this.label8.Text = "مانده حساب";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // textBox_Etebar
            // 
            this.textBox_Etebar.Location = new System.Drawing.Point(30, 252);
            this.textBox_Etebar.Name = "textBox_Etebar";
            this.textBox_Etebar.ReadOnly = true;
            this.textBox_Etebar.Size = new System.Drawing.Size(300, 23);
            this.textBox_Etebar.TabIndex = 8;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(340, 255);
            this.label9.Name = "label9";
            this.label9.TabIndex = 28;
            this.label9.Text = "سقف اعتبار";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // textBox_EtebarMandeh
            // 
            this.textBox_EtebarMandeh.Location = new System.Drawing.Point(30, 282);
            this.textBox_EtebarMandeh.Name = "textBox_EtebarMandeh";
            this.textBox_EtebarMandeh.ReadOnly = true;
            this.textBox_EtebarMandeh.Size = new System.Drawing.Size(300, 23);
            this.textBox_EtebarMandeh.TabIndex = 9;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(340, 285);
            this.label10.Name = "label10";
            this.label10.TabIndex = 29;
            this.label10.Text = "اعتبار باقیمانده";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // CustomerSabeghehForm
            // 
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(461, 441);
            this.Name = "CustomerSabeghehForm";
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox textBox_Name;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_Code;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Tel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Mobile;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Address;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_SumBed;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox_SumBes;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox textBox_Mandeh;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox textBox_Etebar;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_EtebarMandeh;
        private System.Windows.Forms.Label label10;
    }
}
