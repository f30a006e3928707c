namespace Telbelor.WinUI.Forms
{
    partial class CakeAmaniOdatForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.button_SefareshList = new System.Windows.Forms.Button();
            this.uiGroupBox_SefareshCakeSpec = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_AmaniComment = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_AmaniProductName = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.numericEditBox_AmaniPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AmaniTotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_AmaniFew = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.maskedEditBox_DaryaftDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_SefareshBarcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.uiGroupBox_Tasviyeh = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Sandogh = new System.Windows.Forms.ComboBox();
            this.numericEditBox_Naghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label20 = new System.Windows.Forms.Label();
            this.uiGroupBox_Kharidar = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_TahvilAddress = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_TahivilGirandehName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_TahivilGirandehTel = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_SefareshDahandehTel = new System.Windows.Forms.TextBox();
            this.textBox_SefareshDahandehName = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_SefareshCakeNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedEditBox_SefareshDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.uiGroupBox_Sefaresh = new Janus.Windows.EditControls.UIGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SefareshCakeSpec)).BeginInit();
            this.uiGroupBox_SefareshCakeSpec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Tasviyeh)).BeginInit();
            this.uiGroupBox_Tasviyeh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Kharidar)).BeginInit();
            this.uiGroupBox_Kharidar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Sefaresh)).BeginInit();
            this.uiGroupBox_Sefaresh.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Sefaresh);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Kharidar);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Tasviyeh);
            this.uiGroupBox1.Controls.Add(this.button_SefareshList);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_SefareshCakeSpec);
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshBarcode);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_DaryaftDate);
            this.uiGroupBox1.Controls.Add(this.label5);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(819, 509);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 568);
            this.uiGroupBox2.Size = new System.Drawing.Size(819, 67);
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
            // button_SefareshList
            // 
            this.button_SefareshList.Location = new System.Drawing.Point(288, 20);
            this.button_SefareshList.Name = "button_SefareshList";
            this.button_SefareshList.Size = new System.Drawing.Size(182, 33);
            this.button_SefareshList.TabIndex = 11;
            this.button_SefareshList.Text = "بازیابی سفارش از لیست";
            this.button_SefareshList.UseCompatibleTextRendering = true;
            this.button_SefareshList.UseVisualStyleBackColor = true;
            this.button_SefareshList.Visible = false;
            // 
            // uiGroupBox_SefareshCakeSpec
            // 
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_AmaniComment);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label3);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_AmaniProductName);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label25);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.numericEditBox_AmaniPrice);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.numericEditBox_AmaniTotalPrice);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label10);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_AmaniFew);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label8);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label2);
            this.uiGroupBox_SefareshCakeSpec.Location = new System.Drawing.Point(6, 209);
            this.uiGroupBox_SefareshCakeSpec.Name = "uiGroupBox_SefareshCakeSpec";
            this.uiGroupBox_SefareshCakeSpec.Size = new System.Drawing.Size(792, 165);
            this.uiGroupBox_SefareshCakeSpec.TabIndex = 10;
            this.uiGroupBox_SefareshCakeSpec.Text = "مشخصات کالای امانی   ";
            this.uiGroupBox_SefareshCakeSpec.UseCompatibleTextRendering = true;
            // 
            // textBox_AmaniComment
            // 
            this.textBox_AmaniComment.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AmaniComment.Location = new System.Drawing.Point(5, 70);
            this.textBox_AmaniComment.Name = "textBox_AmaniComment";
            this.textBox_AmaniComment.ReadOnly = true;
            this.textBox_AmaniComment.Size = new System.Drawing.Size(640, 33);
            this.textBox_AmaniComment.TabIndex = 92;
            this.textBox_AmaniComment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label3.Location = new System.Drawing.Point(653, 71);
            this.label3.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 31);
            this.label3.TabIndex = 91;
            this.label3.Text = "مشخصات";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_AmaniProductName
            // 
            this.textBox_AmaniProductName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AmaniProductName.Location = new System.Drawing.Point(5, 31);
            this.textBox_AmaniProductName.Name = "textBox_AmaniProductName";
            this.textBox_AmaniProductName.ReadOnly = true;
            this.textBox_AmaniProductName.Size = new System.Drawing.Size(640, 33);
            this.textBox_AmaniProductName.TabIndex = 90;
            this.textBox_AmaniProductName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(653, 32);
            this.label25.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(87, 31);
            this.label25.TabIndex = 89;
            this.label25.Text = "نام کالای امانی";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_AmaniPrice
            // 
            this.numericEditBox_AmaniPrice.DecimalDigits = 0;
            this.numericEditBox_AmaniPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_AmaniPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_AmaniPrice.FormatString = "N0";
            this.numericEditBox_AmaniPrice.Location = new System.Drawing.Point(259, 116);
            this.numericEditBox_AmaniPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_AmaniPrice.MaxLength = 13;
            this.numericEditBox_AmaniPrice.Name = "numericEditBox_AmaniPrice";
            this.numericEditBox_AmaniPrice.ReadOnly = true;
            this.numericEditBox_AmaniPrice.Size = new System.Drawing.Size(156, 33);
            this.numericEditBox_AmaniPrice.TabIndex = 85;
            this.numericEditBox_AmaniPrice.Text = "0";
            this.numericEditBox_AmaniPrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_AmaniTotalPrice
            // 
            this.numericEditBox_AmaniTotalPrice.DecimalDigits = 0;
            this.numericEditBox_AmaniTotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_AmaniTotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_AmaniTotalPrice.FormatString = "N0";
            this.numericEditBox_AmaniTotalPrice.Location = new System.Drawing.Point(6, 116);
            this.numericEditBox_AmaniTotalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_AmaniTotalPrice.MaxLength = 13;
            this.numericEditBox_AmaniTotalPrice.Name = "numericEditBox_AmaniTotalPrice";
            this.numericEditBox_AmaniTotalPrice.ReadOnly = true;
            this.numericEditBox_AmaniTotalPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_AmaniTotalPrice.TabIndex = 84;
            this.numericEditBox_AmaniTotalPrice.Text = "0";
            this.numericEditBox_AmaniTotalPrice.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(165, 122);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(56, 21);
            this.label10.TabIndex = 17;
            this.label10.Text = "قیمت کل";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // textBox_AmaniFew
            // 
            this.textBox_AmaniFew.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AmaniFew.Location = new System.Drawing.Point(489, 116);
            this.textBox_AmaniFew.Name = "textBox_AmaniFew";
            this.textBox_AmaniFew.ReadOnly = true;
            this.textBox_AmaniFew.Size = new System.Drawing.Size(156, 33);
            this.textBox_AmaniFew.TabIndex = 16;
            this.textBox_AmaniFew.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(653, 122);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(33, 21);
            this.label8.TabIndex = 15;
            this.label8.Text = "تعداد";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(422, 122);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(36, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "قیمت";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_DaryaftDate
            // 
            this.maskedEditBox_DaryaftDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_DaryaftDate.Location = new System.Drawing.Point(12, 20);
            this.maskedEditBox_DaryaftDate.Mask = "0000/00/00";
            this.maskedEditBox_DaryaftDate.Name = "maskedEditBox_DaryaftDate";
            this.maskedEditBox_DaryaftDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_DaryaftDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_DaryaftDate.TabIndex = 13;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(118, 26);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "تاریخ دریافت";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // textBox_SefareshBarcode
            // 
            this.textBox_SefareshBarcode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshBarcode.Location = new System.Drawing.Point(476, 20);
            this.textBox_SefareshBarcode.Name = "textBox_SefareshBarcode";
            this.textBox_SefareshBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SefareshBarcode.Size = new System.Drawing.Size(167, 33);
            this.textBox_SefareshBarcode.TabIndex = 9;
            this.textBox_SefareshBarcode.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(649, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "بارکد سفارش";
            this.label1.UseCompatibleTextRendering = true;
            this.label1.Visible = false;
            // 
            // uiGroupBox_Tasviyeh
            // 
            this.uiGroupBox_Tasviyeh.Controls.Add(this.comboBox_Sandogh);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.numericEditBox_Naghd);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.label20);
            this.uiGroupBox_Tasviyeh.Location = new System.Drawing.Point(285, 380);
            this.uiGroupBox_Tasviyeh.Name = "uiGroupBox_Tasviyeh";
            this.uiGroupBox_Tasviyeh.Size = new System.Drawing.Size(510, 118);
            this.uiGroupBox_Tasviyeh.TabIndex = 100;
            this.uiGroupBox_Tasviyeh.Text = "برگشت پول به مشتری   ";
            this.uiGroupBox_Tasviyeh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Sandogh
            // 
            this.comboBox_Sandogh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sandogh.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Sandogh.FormattingEnabled = true;
            this.comboBox_Sandogh.Location = new System.Drawing.Point(6, 38);
            this.comboBox_Sandogh.Name = "comboBox_Sandogh";
            this.comboBox_Sandogh.Size = new System.Drawing.Size(195, 27);
            this.comboBox_Sandogh.TabIndex = 98;
            // 
            // numericEditBox_Naghd
            // 
            this.numericEditBox_Naghd.DecimalDigits = 0;
            this.numericEditBox_Naghd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Naghd.Location = new System.Drawing.Point(215, 36);
            this.numericEditBox_Naghd.MaxLength = 13;
            this.numericEditBox_Naghd.Name = "numericEditBox_Naghd";
            this.numericEditBox_Naghd.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Naghd.TabIndex = 21;
            this.numericEditBox_Naghd.Text = "0";
            this.numericEditBox_Naghd.UseCompatibleTextRendering = true;
            this.numericEditBox_Naghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Naghd_KeyPress);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label20.Location = new System.Drawing.Point(377, 42);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 21);
            this.label20.TabIndex = 17;
            this.label20.Text = "نقد :";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Kharidar
            // 
            this.uiGroupBox_Kharidar.Controls.Add(this.textBox_TahvilAddress);
            this.uiGroupBox_Kharidar.Controls.Add(this.label4);
            this.uiGroupBox_Kharidar.Controls.Add(this.textBox_TahivilGirandehName);
            this.uiGroupBox_Kharidar.Controls.Add(this.label6);
            this.uiGroupBox_Kharidar.Controls.Add(this.label9);
            this.uiGroupBox_Kharidar.Controls.Add(this.textBox_TahivilGirandehTel);
            this.uiGroupBox_Kharidar.Controls.Add(this.label11);
            this.uiGroupBox_Kharidar.Controls.Add(this.textBox_SefareshDahandehTel);
            this.uiGroupBox_Kharidar.Controls.Add(this.textBox_SefareshDahandehName);
            this.uiGroupBox_Kharidar.Controls.Add(this.label12);
            this.uiGroupBox_Kharidar.Location = new System.Drawing.Point(6, 60);
            this.uiGroupBox_Kharidar.Name = "uiGroupBox_Kharidar";
            this.uiGroupBox_Kharidar.Size = new System.Drawing.Size(792, 143);
            this.uiGroupBox_Kharidar.TabIndex = 101;
            this.uiGroupBox_Kharidar.Text = "مشخصات خریدار    ";
            this.uiGroupBox_Kharidar.UseCompatibleTextRendering = true;
            // 
            // textBox_TahvilAddress
            // 
            this.textBox_TahvilAddress.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TahvilAddress.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahvilAddress.Location = new System.Drawing.Point(6, 99);
            this.textBox_TahvilAddress.MaxLength = 500;
            this.textBox_TahvilAddress.Name = "textBox_TahvilAddress";
            this.textBox_TahvilAddress.ReadOnly = true;
            this.textBox_TahvilAddress.Size = new System.Drawing.Size(610, 33);
            this.textBox_TahvilAddress.TabIndex = 47;
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(625, 106);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(102, 21);
            this.label4.TabIndex = 46;
            this.label4.Text = "آدرس محل تحویل";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_TahivilGirandehName
            // 
            this.textBox_TahivilGirandehName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TahivilGirandehName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahivilGirandehName.Location = new System.Drawing.Point(5, 21);
            this.textBox_TahivilGirandehName.MaxLength = 61;
            this.textBox_TahivilGirandehName.Name = "textBox_TahivilGirandehName";
            this.textBox_TahivilGirandehName.ReadOnly = true;
            this.textBox_TahivilGirandehName.Size = new System.Drawing.Size(212, 33);
            this.textBox_TahivilGirandehName.TabIndex = 45;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(226, 27);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 21);
            this.label6.TabIndex = 44;
            this.label6.Text = "نام تحویل گیرنده";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(226, 67);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(152, 21);
            this.label9.TabIndex = 43;
            this.label9.Text = "شماره تماس تحویل گیرنده";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // textBox_TahivilGirandehTel
            // 
            this.textBox_TahivilGirandehTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_TahivilGirandehTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahivilGirandehTel.Location = new System.Drawing.Point(5, 61);
            this.textBox_TahivilGirandehTel.MaxLength = 20;
            this.textBox_TahivilGirandehTel.Name = "textBox_TahivilGirandehTel";
            this.textBox_TahivilGirandehTel.ReadOnly = true;
            this.textBox_TahivilGirandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TahivilGirandehTel.Size = new System.Drawing.Size(212, 33);
            this.textBox_TahivilGirandehTel.TabIndex = 42;
            // 
            // label11
            // 
            this.label11.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(625, 67);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(164, 21);
            this.label11.TabIndex = 37;
            this.label11.Text = "شماره تماس سفارش دهنده";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // textBox_SefareshDahandehTel
            // 
            this.textBox_SefareshDahandehTel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SefareshDahandehTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshDahandehTel.Location = new System.Drawing.Point(404, 60);
            this.textBox_SefareshDahandehTel.MaxLength = 20;
            this.textBox_SefareshDahandehTel.Name = "textBox_SefareshDahandehTel";
            this.textBox_SefareshDahandehTel.ReadOnly = true;
            this.textBox_SefareshDahandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SefareshDahandehTel.Size = new System.Drawing.Size(212, 33);
            this.textBox_SefareshDahandehTel.TabIndex = 36;
            // 
            // textBox_SefareshDahandehName
            // 
            this.textBox_SefareshDahandehName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SefareshDahandehName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshDahandehName.Location = new System.Drawing.Point(404, 21);
            this.textBox_SefareshDahandehName.MaxLength = 61;
            this.textBox_SefareshDahandehName.Name = "textBox_SefareshDahandehName";
            this.textBox_SefareshDahandehName.ReadOnly = true;
            this.textBox_SefareshDahandehName.Size = new System.Drawing.Size(211, 33);
            this.textBox_SefareshDahandehName.TabIndex = 35;
            // 
            // label12
            // 
            this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(625, 27);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(107, 21);
            this.label12.TabIndex = 34;
            this.label12.Text = "نام سفارش دهنده";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // textBox_SefareshCakeNumber
            // 
            this.textBox_SefareshCakeNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_SefareshCakeNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshCakeNumber.Location = new System.Drawing.Point(5, 32);
            this.textBox_SefareshCakeNumber.MaxLength = 61;
            this.textBox_SefareshCakeNumber.Name = "textBox_SefareshCakeNumber";
            this.textBox_SefareshCakeNumber.ReadOnly = true;
            this.textBox_SefareshCakeNumber.Size = new System.Drawing.Size(163, 33);
            this.textBox_SefareshCakeNumber.TabIndex = 103;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(172, 38);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(90, 21);
            this.label7.TabIndex = 102;
            this.label7.Text = "شماره سفارش";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SefareshDate
            // 
            this.maskedEditBox_SefareshDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_SefareshDate.Location = new System.Drawing.Point(68, 71);
            this.maskedEditBox_SefareshDate.Mask = "0000/00/00";
            this.maskedEditBox_SefareshDate.Name = "maskedEditBox_SefareshDate";
            this.maskedEditBox_SefareshDate.ReadOnly = true;
            this.maskedEditBox_SefareshDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SefareshDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_SefareshDate.TabIndex = 105;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(174, 77);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(80, 21);
            this.label13.TabIndex = 104;
            this.label13.Text = "تاریخ سفارش";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Sefaresh
            // 
            this.uiGroupBox_Sefaresh.Controls.Add(this.maskedEditBox_SefareshDate);
            this.uiGroupBox_Sefaresh.Controls.Add(this.label13);
            this.uiGroupBox_Sefaresh.Controls.Add(this.label7);
            this.uiGroupBox_Sefaresh.Controls.Add(this.textBox_SefareshCakeNumber);
            this.uiGroupBox_Sefaresh.Location = new System.Drawing.Point(6, 380);
            this.uiGroupBox_Sefaresh.Name = "uiGroupBox_Sefaresh";
            this.uiGroupBox_Sefaresh.Size = new System.Drawing.Size(273, 118);
            this.uiGroupBox_Sefaresh.TabIndex = 99;
            this.uiGroupBox_Sefaresh.UseCompatibleTextRendering = true;
            // 
            // CakeAmaniOdatForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(819, 635);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CakeAmaniOdatForm";
            this.Text = "عودت کالای امانی";
            this.Load += new System.EventHandler(this.CakeAmaniOdatForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SefareshCakeSpec)).EndInit();
            this.uiGroupBox_SefareshCakeSpec.ResumeLayout(false);
            this.uiGroupBox_SefareshCakeSpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Tasviyeh)).EndInit();
            this.uiGroupBox_Tasviyeh.ResumeLayout(false);
            this.uiGroupBox_Tasviyeh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Kharidar)).EndInit();
            this.uiGroupBox_Kharidar.ResumeLayout(false);
            this.uiGroupBox_Kharidar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Sefaresh)).EndInit();
            this.uiGroupBox_Sefaresh.ResumeLayout(false);
            this.uiGroupBox_Sefaresh.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button button_SefareshList;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SefareshCakeSpec;
        private System.Windows.Forms.TextBox textBox_AmaniProductName;
        private System.Windows.Forms.Label label25;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AmaniPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_AmaniTotalPrice;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_AmaniFew;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_DaryaftDate;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_SefareshBarcode;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Tasviyeh;
        private System.Windows.Forms.ComboBox comboBox_Sandogh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Naghd;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox textBox_AmaniComment;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Kharidar;
        private System.Windows.Forms.TextBox textBox_TahvilAddress;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_TahivilGirandehName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_TahivilGirandehTel;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBox_SefareshDahandehTel;
        private System.Windows.Forms.TextBox textBox_SefareshDahandehName;
        private System.Windows.Forms.Label label12;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SefareshDate;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox textBox_SefareshCakeNumber;
        private System.Windows.Forms.Label label7;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Sefaresh;
    }
}
