namespace Telbelor.WinUI.Forms
{
    partial class ButtonSayerForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Button button_DelMovaghat1;
        private System.Windows.Forms.Button button_Movaghat1;
        private System.Windows.Forms.Button button_DelMovaghat20;
        private System.Windows.Forms.Button button_DelMovaghat19;
        private System.Windows.Forms.Button button_DelMovaghat18;
        private System.Windows.Forms.Button button_DelMovaghat17;
        private System.Windows.Forms.Button button_DelMovaghat16;
        private System.Windows.Forms.Button button_DelMovaghat15;
        private System.Windows.Forms.Button button_DelMovaghat14;
        private System.Windows.Forms.Button button_DelMovaghat13;
        private System.Windows.Forms.Button button_DelMovaghat12;
        private System.Windows.Forms.Button button_DelMovaghat11;
        private System.Windows.Forms.Button button_Movaghat20;
        private System.Windows.Forms.Button button_Movaghat19;
        private System.Windows.Forms.Button button_Movaghat18;
        private System.Windows.Forms.Button button_Movaghat17;
        private System.Windows.Forms.Button button_Movaghat16;
        private System.Windows.Forms.Button button_Movaghat15;
        private System.Windows.Forms.Button button_Movaghat14;
        private System.Windows.Forms.Button button_Movaghat13;
        private System.Windows.Forms.Button button_Movaghat12;
        private System.Windows.Forms.Button button_Movaghat11;
        private System.Windows.Forms.Button button_DelMovaghat10;
        private System.Windows.Forms.Button button_DelMovaghat9;
        private System.Windows.Forms.Button button_DelMovaghat8;
        private System.Windows.Forms.Button button_DelMovaghat7;
        private System.Windows.Forms.Button button_DelMovaghat6;
        private System.Windows.Forms.Button button_DelMovaghat5;
        private System.Windows.Forms.Button button_DelMovaghat4;
        private System.Windows.Forms.Button button_DelMovaghat3;
        private System.Windows.Forms.Button button_DelMovaghat2;
        private System.Windows.Forms.Button button_Movaghat10;
        private System.Windows.Forms.Button button_Movaghat9;
        private System.Windows.Forms.Button button_Movaghat8;
        private System.Windows.Forms.Button button_Movaghat7;
        private System.Windows.Forms.Button button_Movaghat6;
        private System.Windows.Forms.Button button_Movaghat5;
        private System.Windows.Forms.Button button_Movaghat4;
        private System.Windows.Forms.Button button_Movaghat3;
        private System.Windows.Forms.Button button_Movaghat2;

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
            this.button_DelMovaghat1 = new System.Windows.Forms.Button();
            this.button_Movaghat1 = new System.Windows.Forms.Button();
            this.button_DelMovaghat20 = new System.Windows.Forms.Button();
            this.button_DelMovaghat19 = new System.Windows.Forms.Button();
            this.button_DelMovaghat18 = new System.Windows.Forms.Button();
            this.button_DelMovaghat17 = new System.Windows.Forms.Button();
            this.button_DelMovaghat16 = new System.Windows.Forms.Button();
            this.button_DelMovaghat15 = new System.Windows.Forms.Button();
            this.button_DelMovaghat14 = new System.Windows.Forms.Button();
            this.button_DelMovaghat13 = new System.Windows.Forms.Button();
            this.button_DelMovaghat12 = new System.Windows.Forms.Button();
            this.button_DelMovaghat11 = new System.Windows.Forms.Button();
            this.button_Movaghat20 = new System.Windows.Forms.Button();
            this.button_Movaghat19 = new System.Windows.Forms.Button();
            this.button_Movaghat18 = new System.Windows.Forms.Button();
            this.button_Movaghat17 = new System.Windows.Forms.Button();
            this.button_Movaghat16 = new System.Windows.Forms.Button();
            this.button_Movaghat15 = new System.Windows.Forms.Button();
            this.button_Movaghat14 = new System.Windows.Forms.Button();
            this.button_Movaghat13 = new System.Windows.Forms.Button();
            this.button_Movaghat12 = new System.Windows.Forms.Button();
            this.button_Movaghat11 = new System.Windows.Forms.Button();
            this.button_DelMovaghat10 = new System.Windows.Forms.Button();
            this.button_DelMovaghat9 = new System.Windows.Forms.Button();
            this.button_DelMovaghat8 = new System.Windows.Forms.Button();
            this.button_DelMovaghat7 = new System.Windows.Forms.Button();
            this.button_DelMovaghat6 = new System.Windows.Forms.Button();
            this.button_DelMovaghat5 = new System.Windows.Forms.Button();
            this.button_DelMovaghat4 = new System.Windows.Forms.Button();
            this.button_DelMovaghat3 = new System.Windows.Forms.Button();
            this.button_DelMovaghat2 = new System.Windows.Forms.Button();
            this.button_Movaghat10 = new System.Windows.Forms.Button();
            this.button_Movaghat9 = new System.Windows.Forms.Button();
            this.button_Movaghat8 = new System.Windows.Forms.Button();
            this.button_Movaghat7 = new System.Windows.Forms.Button();
            this.button_Movaghat6 = new System.Windows.Forms.Button();
            this.button_Movaghat5 = new System.Windows.Forms.Button();
            this.button_Movaghat4 = new System.Windows.Forms.Button();
            this.button_Movaghat3 = new System.Windows.Forms.Button();
            this.button_Movaghat2 = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat20);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat19);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat18);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat17);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat16);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat15);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat14);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat13);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat12);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat11);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat20);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat19);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat18);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat17);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat16);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat15);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat14);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat13);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat12);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat11);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat10);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat9);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat8);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat7);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat6);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat5);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat4);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat3);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat2);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat10);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat9);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat8);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat7);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat6);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat5);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat4);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat3);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat2);
            this.uiGroupBox1.Controls.Add(this.button_DelMovaghat1);
            this.uiGroupBox1.Controls.Add(this.button_Movaghat1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(1011, 535);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 594);
            this.uiGroupBox2.Size = new System.Drawing.Size(1011, 67);
            // 
            // button_DelMovaghat1
            // 
            this.button_DelMovaghat1.Location = new System.Drawing.Point(6, 81);
            this.button_DelMovaghat1.Name = "button_DelMovaghat1";
            this.button_DelMovaghat1.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat1.TabIndex = 14;
            this.button_DelMovaghat1.Text = "حذف";
            this.button_DelMovaghat1.UseCompatibleTextRendering = true;
            this.button_DelMovaghat1.UseVisualStyleBackColor = true;
            // 
            // button_Movaghat1
            // 
            this.button_Movaghat1.BackColor = System.Drawing.Color.White;
            this.button_Movaghat1.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat1.Location = new System.Drawing.Point(6, 20);
            this.button_Movaghat1.Name = "button_Movaghat1";
            this.button_Movaghat1.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat1.TabIndex = 13;
            this.button_Movaghat1.Text = "1";
            this.button_Movaghat1.UseCompatibleTextRendering = true;
            this.button_Movaghat1.UseVisualStyleBackColor = false;
            // 
            // button_DelMovaghat20
            // 
            this.button_DelMovaghat20.Location = new System.Drawing.Point(942, 81);
            this.button_DelMovaghat20.Name = "button_DelMovaghat20";
            this.button_DelMovaghat20.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat20.TabIndex = 82;
            this.button_DelMovaghat20.Text = "حذف";
            this.button_DelMovaghat20.UseCompatibleTextRendering = true;
            this.button_DelMovaghat20.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat19
            // 
            this.button_DelMovaghat19.Location = new System.Drawing.Point(893, 81);
            this.button_DelMovaghat19.Name = "button_DelMovaghat19";
            this.button_DelMovaghat19.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat19.TabIndex = 81;
            this.button_DelMovaghat19.Text = "حذف";
            this.button_DelMovaghat19.UseCompatibleTextRendering = true;
            this.button_DelMovaghat19.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat18
            // 
            this.button_DelMovaghat18.Location = new System.Drawing.Point(844, 81);
            this.button_DelMovaghat18.Name = "button_DelMovaghat18";
            this.button_DelMovaghat18.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat18.TabIndex = 80;
            this.button_DelMovaghat18.Text = "حذف";
            this.button_DelMovaghat18.UseCompatibleTextRendering = true;
            this.button_DelMovaghat18.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat17
            // 
            this.button_DelMovaghat17.Location = new System.Drawing.Point(794, 81);
            this.button_DelMovaghat17.Name = "button_DelMovaghat17";
            this.button_DelMovaghat17.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat17.TabIndex = 79;
            this.button_DelMovaghat17.Text = "حذف";
            this.button_DelMovaghat17.UseCompatibleTextRendering = true;
            this.button_DelMovaghat17.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat16
            // 
            this.button_DelMovaghat16.Location = new System.Drawing.Point(745, 81);
            this.button_DelMovaghat16.Name = "button_DelMovaghat16";
            this.button_DelMovaghat16.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat16.TabIndex = 78;
            this.button_DelMovaghat16.Text = "حذف";
            this.button_DelMovaghat16.UseCompatibleTextRendering = true;
            this.button_DelMovaghat16.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat15
            // 
            this.button_DelMovaghat15.Location = new System.Drawing.Point(697, 81);
            this.button_DelMovaghat15.Name = "button_DelMovaghat15";
            this.button_DelMovaghat15.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat15.TabIndex = 77;
            this.button_DelMovaghat15.Text = "حذف";
            this.button_DelMovaghat15.UseCompatibleTextRendering = true;
            this.button_DelMovaghat15.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat14
            // 
            this.button_DelMovaghat14.Location = new System.Drawing.Point(648, 81);
            this.button_DelMovaghat14.Name = "button_DelMovaghat14";
            this.button_DelMovaghat14.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat14.TabIndex = 76;
            this.button_DelMovaghat14.Text = "حذف";
            this.button_DelMovaghat14.UseCompatibleTextRendering = true;
            this.button_DelMovaghat14.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat13
            // 
            this.button_DelMovaghat13.Location = new System.Drawing.Point(599, 81);
            this.button_DelMovaghat13.Name = "button_DelMovaghat13";
            this.button_DelMovaghat13.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat13.TabIndex = 75;
            this.button_DelMovaghat13.Text = "حذف";
            this.button_DelMovaghat13.UseCompatibleTextRendering = true;
            this.button_DelMovaghat13.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat12
            // 
            this.button_DelMovaghat12.Location = new System.Drawing.Point(550, 81);
            this.button_DelMovaghat12.Name = "button_DelMovaghat12";
            this.button_DelMovaghat12.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat12.TabIndex = 74;
            this.button_DelMovaghat12.Text = "حذف";
            this.button_DelMovaghat12.UseCompatibleTextRendering = true;
            this.button_DelMovaghat12.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat11
            // 
            this.button_DelMovaghat11.Location = new System.Drawing.Point(502, 81);
            this.button_DelMovaghat11.Name = "button_DelMovaghat11";
            this.button_DelMovaghat11.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat11.TabIndex = 73;
            this.button_DelMovaghat11.Text = "حذف";
            this.button_DelMovaghat11.UseCompatibleTextRendering = true;
            this.button_DelMovaghat11.UseVisualStyleBackColor = true;
            // 
            // button_Movaghat20
            // 
            this.button_Movaghat20.BackColor = System.Drawing.Color.White;
            this.button_Movaghat20.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat20.Location = new System.Drawing.Point(942, 20);
            this.button_Movaghat20.Name = "button_Movaghat20";
            this.button_Movaghat20.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat20.TabIndex = 72;
            this.button_Movaghat20.Text = "20";
            this.button_Movaghat20.UseCompatibleTextRendering = true;
            this.button_Movaghat20.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat19
            // 
            this.button_Movaghat19.BackColor = System.Drawing.Color.White;
            this.button_Movaghat19.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat19.Location = new System.Drawing.Point(893, 20);
            this.button_Movaghat19.Name = "button_Movaghat19";
            this.button_Movaghat19.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat19.TabIndex = 71;
            this.button_Movaghat19.Text = "19";
            this.button_Movaghat19.UseCompatibleTextRendering = true;
            this.button_Movaghat19.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat18
            // 
            this.button_Movaghat18.BackColor = System.Drawing.Color.White;
            this.button_Movaghat18.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat18.Location = new System.Drawing.Point(844, 20);
            this.button_Movaghat18.Name = "button_Movaghat18";
            this.button_Movaghat18.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat18.TabIndex = 70;
            this.button_Movaghat18.Text = "18";
            this.button_Movaghat18.UseCompatibleTextRendering = true;
            this.button_Movaghat18.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat17
            // 
            this.button_Movaghat17.BackColor = System.Drawing.Color.White;
            this.button_Movaghat17.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat17.Location = new System.Drawing.Point(795, 20);
            this.button_Movaghat17.Name = "button_Movaghat17";
            this.button_Movaghat17.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat17.TabIndex = 69;
            this.button_Movaghat17.Text = "17";
            this.button_Movaghat17.UseCompatibleTextRendering = true;
            this.button_Movaghat17.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat16
            // 
            this.button_Movaghat16.BackColor = System.Drawing.Color.White;
            this.button_Movaghat16.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat16.Location = new System.Drawing.Point(746, 20);
            this.button_Movaghat16.Name = "button_Movaghat16";
            this.button_Movaghat16.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat16.TabIndex = 68;
            this.button_Movaghat16.Text = "16";
            this.button_Movaghat16.UseCompatibleTextRendering = true;
            this.button_Movaghat16.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat15
            // 
            this.button_Movaghat15.BackColor = System.Drawing.Color.White;
            this.button_Movaghat15.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat15.Location = new System.Drawing.Point(697, 20);
            this.button_Movaghat15.Name = "button_Movaghat15";
            this.button_Movaghat15.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat15.TabIndex = 67;
            this.button_Movaghat15.Text = "15";
            this.button_Movaghat15.UseCompatibleTextRendering = true;
            this.button_Movaghat15.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat14
            // 
            this.button_Movaghat14.BackColor = System.Drawing.Color.White;
            this.button_Movaghat14.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat14.Location = new System.Drawing.Point(648, 20);
            this.button_Movaghat14.Name = "button_Movaghat14";
            this.button_Movaghat14.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat14.TabIndex = 66;
            this.button_Movaghat14.Text = "14";
            this.button_Movaghat14.UseCompatibleTextRendering = true;
            this.button_Movaghat14.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat13
            // 
            this.button_Movaghat13.BackColor = System.Drawing.Color.White;
            this.button_Movaghat13.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat13.Location = new System.Drawing.Point(599, 20);
            this.button_Movaghat13.Name = "button_Movaghat13";
            this.button_Movaghat13.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat13.TabIndex = 65;
            this.button_Movaghat13.Text = "13";
            this.button_Movaghat13.UseCompatibleTextRendering = true;
            this.button_Movaghat13.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat12
            // 
            this.button_Movaghat12.BackColor = System.Drawing.Color.White;
            this.button_Movaghat12.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat12.Location = new System.Drawing.Point(550, 20);
            this.button_Movaghat12.Name = "button_Movaghat12";
            this.button_Movaghat12.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat12.TabIndex = 64;
            this.button_Movaghat12.Text = "12";
            this.button_Movaghat12.UseCompatibleTextRendering = true;
            this.button_Movaghat12.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat11
            // 
            this.button_Movaghat11.BackColor = System.Drawing.Color.White;
            this.button_Movaghat11.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat11.Location = new System.Drawing.Point(501, 20);
            this.button_Movaghat11.Name = "button_Movaghat11";
            this.button_Movaghat11.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat11.TabIndex = 63;
            this.button_Movaghat11.Text = "11";
            this.button_Movaghat11.UseCompatibleTextRendering = true;
            this.button_Movaghat11.UseVisualStyleBackColor = false;
            // 
            // button_DelMovaghat10
            // 
            this.button_DelMovaghat10.Location = new System.Drawing.Point(453, 81);
            this.button_DelMovaghat10.Name = "button_DelMovaghat10";
            this.button_DelMovaghat10.Size = new System.Drawing.Size(49, 23);
            this.button_DelMovaghat10.TabIndex = 62;
            this.button_DelMovaghat10.Text = "حذف";
            this.button_DelMovaghat10.UseCompatibleTextRendering = true;
            this.button_DelMovaghat10.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat9
            // 
            this.button_DelMovaghat9.Location = new System.Drawing.Point(403, 81);
            this.button_DelMovaghat9.Name = "button_DelMovaghat9";
            this.button_DelMovaghat9.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat9.TabIndex = 61;
            this.button_DelMovaghat9.Text = "حذف";
            this.button_DelMovaghat9.UseCompatibleTextRendering = true;
            this.button_DelMovaghat9.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat8
            // 
            this.button_DelMovaghat8.Location = new System.Drawing.Point(354, 81);
            this.button_DelMovaghat8.Name = "button_DelMovaghat8";
            this.button_DelMovaghat8.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat8.TabIndex = 60;
            this.button_DelMovaghat8.Text = "حذف";
            this.button_DelMovaghat8.UseCompatibleTextRendering = true;
            this.button_DelMovaghat8.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat7
            // 
            this.button_DelMovaghat7.Location = new System.Drawing.Point(305, 81);
            this.button_DelMovaghat7.Name = "button_DelMovaghat7";
            this.button_DelMovaghat7.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat7.TabIndex = 59;
            this.button_DelMovaghat7.Text = "حذف";
            this.button_DelMovaghat7.UseCompatibleTextRendering = true;
            this.button_DelMovaghat7.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat6
            // 
            this.button_DelMovaghat6.Location = new System.Drawing.Point(257, 81);
            this.button_DelMovaghat6.Name = "button_DelMovaghat6";
            this.button_DelMovaghat6.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat6.TabIndex = 58;
            this.button_DelMovaghat6.Text = "حذف";
            this.button_DelMovaghat6.UseCompatibleTextRendering = true;
            this.button_DelMovaghat6.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat5
            // 
            this.button_DelMovaghat5.Location = new System.Drawing.Point(207, 81);
            this.button_DelMovaghat5.Name = "button_DelMovaghat5";
            this.button_DelMovaghat5.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat5.TabIndex = 57;
            this.button_DelMovaghat5.Text = "حذف";
            this.button_DelMovaghat5.UseCompatibleTextRendering = true;
            this.button_DelMovaghat5.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat4
            // 
            this.button_DelMovaghat4.Location = new System.Drawing.Point(158, 81);
            this.button_DelMovaghat4.Name = "button_DelMovaghat4";
            this.button_DelMovaghat4.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat4.TabIndex = 56;
            this.button_DelMovaghat4.Text = "حذف";
            this.button_DelMovaghat4.UseCompatibleTextRendering = true;
            this.button_DelMovaghat4.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat3
            // 
            this.button_DelMovaghat3.Location = new System.Drawing.Point(109, 81);
            this.button_DelMovaghat3.Name = "button_DelMovaghat3";
            this.button_DelMovaghat3.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat3.TabIndex = 55;
            this.button_DelMovaghat3.Text = "حذف";
            this.button_DelMovaghat3.UseCompatibleTextRendering = true;
            this.button_DelMovaghat3.UseVisualStyleBackColor = true;
            // 
            // button_DelMovaghat2
            // 
            this.button_DelMovaghat2.Location = new System.Drawing.Point(61, 81);
            this.button_DelMovaghat2.Name = "button_DelMovaghat2";
            this.button_DelMovaghat2.Size = new System.Drawing.Size(50, 23);
            this.button_DelMovaghat2.TabIndex = 54;
            this.button_DelMovaghat2.Text = "حذف";
            this.button_DelMovaghat2.UseCompatibleTextRendering = true;
            this.button_DelMovaghat2.UseVisualStyleBackColor = true;
            // 
            // button_Movaghat10
            // 
            this.button_Movaghat10.BackColor = System.Drawing.Color.White;
            this.button_Movaghat10.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat10.Location = new System.Drawing.Point(452, 20);
            this.button_Movaghat10.Name = "button_Movaghat10";
            this.button_Movaghat10.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat10.TabIndex = 53;
            this.button_Movaghat10.Text = "10";
            this.button_Movaghat10.UseCompatibleTextRendering = true;
            this.button_Movaghat10.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat9
            // 
            this.button_Movaghat9.BackColor = System.Drawing.Color.White;
            this.button_Movaghat9.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat9.Location = new System.Drawing.Point(403, 20);
            this.button_Movaghat9.Name = "button_Movaghat9";
            this.button_Movaghat9.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat9.TabIndex = 52;
            this.button_Movaghat9.Text = "9";
            this.button_Movaghat9.UseCompatibleTextRendering = true;
            this.button_Movaghat9.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat8
            // 
            this.button_Movaghat8.BackColor = System.Drawing.Color.White;
            this.button_Movaghat8.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat8.Location = new System.Drawing.Point(354, 20);
            this.button_Movaghat8.Name = "button_Movaghat8";
            this.button_Movaghat8.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat8.TabIndex = 51;
            this.button_Movaghat8.Text = "8";
            this.button_Movaghat8.UseCompatibleTextRendering = true;
            this.button_Movaghat8.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat7
            // 
            this.button_Movaghat7.BackColor = System.Drawing.Color.White;
            this.button_Movaghat7.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat7.Location = new System.Drawing.Point(305, 20);
            this.button_Movaghat7.Name = "button_Movaghat7";
            this.button_Movaghat7.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat7.TabIndex = 50;
            this.button_Movaghat7.Text = "7";
            this.button_Movaghat7.UseCompatibleTextRendering = true;
            this.button_Movaghat7.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat6
            // 
            this.button_Movaghat6.BackColor = System.Drawing.Color.White;
            this.button_Movaghat6.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat6.Location = new System.Drawing.Point(256, 20);
            this.button_Movaghat6.Name = "button_Movaghat6";
            this.button_Movaghat6.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat6.TabIndex = 49;
            this.button_Movaghat6.Text = "6";
            this.button_Movaghat6.UseCompatibleTextRendering = true;
            this.button_Movaghat6.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat5
            // 
            this.button_Movaghat5.BackColor = System.Drawing.Color.White;
            this.button_Movaghat5.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat5.Location = new System.Drawing.Point(207, 20);
            this.button_Movaghat5.Name = "button_Movaghat5";
            this.button_Movaghat5.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat5.TabIndex = 48;
            this.button_Movaghat5.Text = "5";
            this.button_Movaghat5.UseCompatibleTextRendering = true;
            this.button_Movaghat5.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat4
            // 
            this.button_Movaghat4.BackColor = System.Drawing.Color.White;
            this.button_Movaghat4.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat4.Location = new System.Drawing.Point(159, 20);
            this.button_Movaghat4.Name = "button_Movaghat4";
            this.button_Movaghat4.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat4.TabIndex = 47;
            this.button_Movaghat4.Text = "4";
            this.button_Movaghat4.UseCompatibleTextRendering = true;
            this.button_Movaghat4.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat3
            // 
            this.button_Movaghat3.BackColor = System.Drawing.Color.White;
            this.button_Movaghat3.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat3.Location = new System.Drawing.Point(110, 20);
            this.button_Movaghat3.Name = "button_Movaghat3";
            this.button_Movaghat3.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat3.TabIndex = 46;
            this.button_Movaghat3.Text = "3";
            this.button_Movaghat3.UseCompatibleTextRendering = true;
            this.button_Movaghat3.UseVisualStyleBackColor = false;
            // 
            // button_Movaghat2
            // 
            this.button_Movaghat2.BackColor = System.Drawing.Color.White;
            this.button_Movaghat2.Font = new System.Drawing.Font("B Nazanin", 9.75F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_Movaghat2.Location = new System.Drawing.Point(61, 20);
            this.button_Movaghat2.Name = "button_Movaghat2";
            this.button_Movaghat2.Size = new System.Drawing.Size(50, 62);
            this.button_Movaghat2.TabIndex = 45;
            this.button_Movaghat2.Text = "2";
            this.button_Movaghat2.UseCompatibleTextRendering = true;
            this.button_Movaghat2.UseVisualStyleBackColor = false;
            // 
            // ButtonSayerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1011, 661);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ButtonSayerForm";
            this.Text = "سایر فاکتورهای موقت     ";
            this.Load += new System.EventHandler(this.ButtonSayerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
