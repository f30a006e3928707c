namespace Telbelor.WinUI.Forms
{
    public partial class CakeTahvilForm : BaseForm1
    {
        /// <summary>
        /// InitializeComponent
        /// </summary>
        private void InitializeComponent()
        {
            this.button_SefareshList = new System.Windows.Forms.Button();
            this.uiGroupBox_SefareshCakeSpec = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_Customer = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.comboBox_TahvilType = new System.Windows.Forms.ComboBox();
            this.numericEditBox_OldPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_OldTotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_OldFew = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_TahvilAddress = new System.Windows.Forms.TextBox();
            this.textBox_TahivilGirandehTel = new System.Windows.Forms.TextBox();
            this.textBox_TahivilGirandehName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_SefareshNumber = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.maskedEditBox_TahvilDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_SefareshDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_SefareshDahandehTel = new System.Windows.Forms.TextBox();
            this.textBox_SefareshDahandehName = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_Beyaneh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_SefareshBarcode = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_SendToPos = new System.Windows.Forms.Button();
            this.button_EnteghlVajhPos = new System.Windows.Forms.Button();
            this.comboBox_CartBank = new System.Windows.Forms.ComboBox();
            this.numericEditBox_Pos = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.button_EnteghlVajhNaghd = new System.Windows.Forms.Button();
            this.numericEditBox_Naghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_EnteghlVajhNesiyeh = new System.Windows.Forms.Button();
            this.label18 = new System.Windows.Forms.Label();
            this.numericEditBox_Nesiyeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_Few = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.numericEditBox_Kerayeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label15 = new System.Windows.Forms.Label();
            this.numericEditBox_Discount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label12 = new System.Windows.Forms.Label();
            this.numericEditBox_Maliat = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label16 = new System.Windows.Forms.Label();
            this.numericEditBox_SefareshTotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_Peik = new System.Windows.Forms.ComboBox();
            this.checkBox_Peik = new System.Windows.Forms.CheckBox();
            this.uiGroupBox_SefareshCakeMali = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_Ezafat = new System.Windows.Forms.ComboBox();
            this.numericEditBox_GhabelePardakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label29 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_AvarezDarsad = new System.Windows.Forms.TextBox();
            this.numericEditBox_Avarez = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_MaliatDarsad = new System.Windows.Forms.TextBox();
            this.comboBox_Sandogh = new System.Windows.Forms.ComboBox();
            this.uiGroupBox_Tasviyeh = new Janus.Windows.EditControls.UIGroupBox();
            this.integerUpDown1 = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewPrint = new System.Windows.Forms.Label();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SefareshCakeSpec)).BeginInit();
            this.uiGroupBox_SefareshCakeSpec.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SefareshCakeMali)).BeginInit();
            this.uiGroupBox_SefareshCakeMali.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Tasviyeh)).BeginInit();
            this.uiGroupBox_Tasviyeh.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Tasviyeh);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_SefareshCakeMali);
            this.uiGroupBox1.Controls.Add(this.button_SefareshList);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_SefareshCakeSpec);
            this.uiGroupBox1.Controls.Add(this.textBox_SefareshBarcode);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(981, 542);
            this.uiGroupBox1.Click += new System.EventHandler(this.uiGroupBox1_Click);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.integerUpDown1);
            this.uiGroupBox2.Controls.Add(this.label_FewPrint);
            this.uiGroupBox2.Controls.Add(this.checkBox_Print);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 601);
            this.uiGroupBox2.Size = new System.Drawing.Size(981, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_Print, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label_FewPrint, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.integerUpDown1, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // button_SefareshList
            // 
            this.button_SefareshList.Location = new System.Drawing.Point(524, 17);
            this.button_SefareshList.Name = "button_SefareshList";
            this.button_SefareshList.Size = new System.Drawing.Size(182, 33);
            this.button_SefareshList.TabIndex = 7;
            this.button_SefareshList.Text = "بازیابی سفارش از لیست";
            this.button_SefareshList.UseCompatibleTextRendering = true;
            this.button_SefareshList.UseVisualStyleBackColor = true;
            this.button_SefareshList.Click += new System.EventHandler(this.button_SefareshList_Click);
            // 
            // uiGroupBox_SefareshCakeSpec
            // 
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_Customer);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label25);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label26);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.comboBox_TahvilType);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.numericEditBox_OldPrice);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.numericEditBox_OldTotalPrice);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label21);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label22);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_OldFew);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label23);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label11);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_TahvilAddress);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_TahivilGirandehTel);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_TahivilGirandehName);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label9);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label10);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_SefareshNumber);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label8);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.maskedEditBox_TahvilDate);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.maskedEditBox_SefareshDate);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_SefareshDahandehTel);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.textBox_SefareshDahandehName);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label6);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label5);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label4);
            this.uiGroupBox_SefareshCakeSpec.Controls.Add(this.label2);
            this.uiGroupBox_SefareshCakeSpec.Location = new System.Drawing.Point(353, 56);
            this.uiGroupBox_SefareshCakeSpec.Name = "uiGroupBox_SefareshCakeSpec";
            this.uiGroupBox_SefareshCakeSpec.Size = new System.Drawing.Size(612, 299);
            this.uiGroupBox_SefareshCakeSpec.TabIndex = 6;
            this.uiGroupBox_SefareshCakeSpec.Text = "مشخصات سفارش   ";
            this.uiGroupBox_SefareshCakeSpec.UseCompatibleTextRendering = true;
            // 
            // textBox_Customer
            // 
            this.textBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Customer.Location = new System.Drawing.Point(305, 19);
            this.textBox_Customer.Name = "textBox_Customer";
            this.textBox_Customer.ReadOnly = true;
            this.textBox_Customer.Size = new System.Drawing.Size(191, 33);
            this.textBox_Customer.TabIndex = 90;
            this.textBox_Customer.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label25.Location = new System.Drawing.Point(557, 24);
            this.label25.Margin = new System.Windows.Forms.Padding(1, 0, 1, 0);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(42, 31);
            this.label25.TabIndex = 89;
            this.label25.Text = "شخص";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(171, 259);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 21);
            this.label26.TabIndex = 87;
            this.label26.Text = "روش تحویل";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // comboBox_TahvilType
            // 
            this.comboBox_TahvilType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_TahvilType.DropDownHeight = 300;
            this.comboBox_TahvilType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_TahvilType.DropDownWidth = 220;
            this.comboBox_TahvilType.Enabled = false;
            this.comboBox_TahvilType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_TahvilType.FormattingEnabled = true;
            this.comboBox_TahvilType.IntegralHeight = false;
            this.comboBox_TahvilType.ItemHeight = 26;
            this.comboBox_TahvilType.Items.AddRange(new object[] {
            "حضوری",
            "راننده"});
            this.comboBox_TahvilType.Location = new System.Drawing.Point(9, 252);
            this.comboBox_TahvilType.Name = "comboBox_TahvilType";
            this.comboBox_TahvilType.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_TahvilType.Size = new System.Drawing.Size(156, 34);
            this.comboBox_TahvilType.TabIndex = 86;
            // 
            // numericEditBox_OldPrice
            // 
            this.numericEditBox_OldPrice.DecimalDigits = 0;
            this.numericEditBox_OldPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_OldPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_OldPrice.FormatString = "N0";
            this.numericEditBox_OldPrice.Location = new System.Drawing.Point(9, 213);
            this.numericEditBox_OldPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_OldPrice.MaxLength = 13;
            this.numericEditBox_OldPrice.Name = "numericEditBox_OldPrice";
            this.numericEditBox_OldPrice.ReadOnly = true;
            this.numericEditBox_OldPrice.Size = new System.Drawing.Size(156, 33);
            this.numericEditBox_OldPrice.TabIndex = 85;
            this.numericEditBox_OldPrice.Text = "0";
            this.numericEditBox_OldPrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_OldTotalPrice
            // 
            this.numericEditBox_OldTotalPrice.DecimalDigits = 0;
            this.numericEditBox_OldTotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_OldTotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_OldTotalPrice.FormatString = "N0";
            this.numericEditBox_OldTotalPrice.Location = new System.Drawing.Point(293, 253);
            this.numericEditBox_OldTotalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_OldTotalPrice.MaxLength = 13;
            this.numericEditBox_OldTotalPrice.Name = "numericEditBox_OldTotalPrice";
            this.numericEditBox_OldTotalPrice.ReadOnly = true;
            this.numericEditBox_OldTotalPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_OldTotalPrice.TabIndex = 84;
            this.numericEditBox_OldTotalPrice.Text = "0";
            this.numericEditBox_OldTotalPrice.UseCompatibleTextRendering = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(494, 259);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(110, 21);
            this.label21.TabIndex = 83;
            this.label21.Text = "حدود مبلغ سفارش";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(180, 219);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(129, 21);
            this.label22.TabIndex = 82;
            this.label22.Text = "هزینه سفارش هر کیلو";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // textBox_OldFew
            // 
            this.textBox_OldFew.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_OldFew.Location = new System.Drawing.Point(334, 213);
            this.textBox_OldFew.MaxLength = 10;
            this.textBox_OldFew.Name = "textBox_OldFew";
            this.textBox_OldFew.ReadOnly = true;
            this.textBox_OldFew.Size = new System.Drawing.Size(113, 33);
            this.textBox_OldFew.TabIndex = 81;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(457, 219);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(147, 21);
            this.label23.TabIndex = 80;
            this.label23.Text = "حدود وزن سفارش به کیلو";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(502, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(102, 21);
            this.label11.TabIndex = 22;
            this.label11.Text = "آدرس محل تحویل";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // textBox_TahvilAddress
            // 
            this.textBox_TahvilAddress.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahvilAddress.Location = new System.Drawing.Point(9, 176);
            this.textBox_TahvilAddress.Name = "textBox_TahvilAddress";
            this.textBox_TahvilAddress.ReadOnly = true;
            this.textBox_TahvilAddress.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TahvilAddress.Size = new System.Drawing.Size(487, 33);
            this.textBox_TahvilAddress.TabIndex = 21;
            // 
            // textBox_TahivilGirandehTel
            // 
            this.textBox_TahivilGirandehTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahivilGirandehTel.Location = new System.Drawing.Point(9, 136);
            this.textBox_TahivilGirandehTel.Name = "textBox_TahivilGirandehTel";
            this.textBox_TahivilGirandehTel.ReadOnly = true;
            this.textBox_TahivilGirandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_TahivilGirandehTel.Size = new System.Drawing.Size(167, 33);
            this.textBox_TahivilGirandehTel.TabIndex = 20;
            // 
            // textBox_TahivilGirandehName
            // 
            this.textBox_TahivilGirandehName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahivilGirandehName.Location = new System.Drawing.Point(305, 136);
            this.textBox_TahivilGirandehName.Name = "textBox_TahivilGirandehName";
            this.textBox_TahivilGirandehName.ReadOnly = true;
            this.textBox_TahivilGirandehName.Size = new System.Drawing.Size(191, 33);
            this.textBox_TahivilGirandehName.TabIndex = 19;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(182, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 21);
            this.label9.TabIndex = 18;
            this.label9.Text = "تلفن تحویل گیرنده";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(529, 142);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(75, 21);
            this.label10.TabIndex = 17;
            this.label10.Text = "تحویل گیرنده";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // textBox_SefareshNumber
            // 
            this.textBox_SefareshNumber.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshNumber.Location = new System.Drawing.Point(305, 59);
            this.textBox_SefareshNumber.Name = "textBox_SefareshNumber";
            this.textBox_SefareshNumber.ReadOnly = true;
            this.textBox_SefareshNumber.Size = new System.Drawing.Size(191, 33);
            this.textBox_SefareshNumber.TabIndex = 16;
            this.textBox_SefareshNumber.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(506, 66);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(93, 21);
            this.label8.TabIndex = 15;
            this.label8.Text = "شماره سفارش";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_TahvilDate
            // 
            this.maskedEditBox_TahvilDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_TahvilDate.Location = new System.Drawing.Point(9, 58);
            this.maskedEditBox_TahvilDate.Mask = "0000/00/00";
            this.maskedEditBox_TahvilDate.Name = "maskedEditBox_TahvilDate";
            this.maskedEditBox_TahvilDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_TahvilDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_TahvilDate.TabIndex = 13;
            this.maskedEditBox_TahvilDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_TahvilDate_Validating);
            // 
            // maskedEditBox_SefareshDate
            // 
            this.maskedEditBox_SefareshDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_SefareshDate.Location = new System.Drawing.Point(9, 19);
            this.maskedEditBox_SefareshDate.Mask = "0000/00/00";
            this.maskedEditBox_SefareshDate.Name = "maskedEditBox_SefareshDate";
            this.maskedEditBox_SefareshDate.ReadOnly = true;
            this.maskedEditBox_SefareshDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SefareshDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_SefareshDate.TabIndex = 12;
            // 
            // textBox_SefareshDahandehTel
            // 
            this.textBox_SefareshDahandehTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshDahandehTel.Location = new System.Drawing.Point(9, 97);
            this.textBox_SefareshDahandehTel.Name = "textBox_SefareshDahandehTel";
            this.textBox_SefareshDahandehTel.ReadOnly = true;
            this.textBox_SefareshDahandehTel.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SefareshDahandehTel.Size = new System.Drawing.Size(167, 33);
            this.textBox_SefareshDahandehTel.TabIndex = 7;
            // 
            // textBox_SefareshDahandehName
            // 
            this.textBox_SefareshDahandehName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshDahandehName.Location = new System.Drawing.Point(305, 97);
            this.textBox_SefareshDahandehName.Name = "textBox_SefareshDahandehName";
            this.textBox_SefareshDahandehName.ReadOnly = true;
            this.textBox_SefareshDahandehName.Size = new System.Drawing.Size(191, 33);
            this.textBox_SefareshDahandehName.TabIndex = 6;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(182, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(117, 21);
            this.label6.TabIndex = 4;
            this.label6.Text = "تلفن سفارش دهنده";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(115, 64);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 21);
            this.label5.TabIndex = 3;
            this.label5.Text = "تاریخ تحویل";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(114, 26);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 21);
            this.label4.TabIndex = 2;
            this.label4.Text = "تاریخ سفارش";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(517, 103);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(87, 21);
            this.label2.TabIndex = 0;
            this.label2.Text = "سفارش دهنده";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Beyaneh
            // 
            this.numericEditBox_Beyaneh.DecimalDigits = 0;
            this.numericEditBox_Beyaneh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Beyaneh.FormatString = "N0";
            this.numericEditBox_Beyaneh.Location = new System.Drawing.Point(6, 368);
            this.numericEditBox_Beyaneh.Name = "numericEditBox_Beyaneh";
            this.numericEditBox_Beyaneh.ReadOnly = true;
            this.numericEditBox_Beyaneh.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Beyaneh.TabIndex = 14;
            this.numericEditBox_Beyaneh.Text = "0";
            this.numericEditBox_Beyaneh.UseCompatibleTextRendering = true;
            this.numericEditBox_Beyaneh.ValueChanged += new System.EventHandler(this.numericEditBox_Beyaneh_ValueChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(169, 373);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(132, 21);
            this.label3.TabIndex = 1;
            this.label3.Text = "مبلغ پرداختی ( بیعانه )";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_SefareshBarcode
            // 
            this.textBox_SefareshBarcode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshBarcode.Location = new System.Drawing.Point(712, 17);
            this.textBox_SefareshBarcode.Name = "textBox_SefareshBarcode";
            this.textBox_SefareshBarcode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SefareshBarcode.Size = new System.Drawing.Size(167, 33);
            this.textBox_SefareshBarcode.TabIndex = 5;
            this.textBox_SefareshBarcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SefareshBarcode_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(885, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 21);
            this.label1.TabIndex = 4;
            this.label1.Text = "بارکد سفارش";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // button_SendToPos
            // 
            this.button_SendToPos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_SendToPos.Location = new System.Drawing.Point(5, 122);
            this.button_SendToPos.Name = "button_SendToPos";
            this.button_SendToPos.Size = new System.Drawing.Size(81, 27);
            this.button_SendToPos.TabIndex = 23;
            this.button_SendToPos.Text = "ارسال به پوز";
            this.button_SendToPos.UseCompatibleTextRendering = true;
            this.button_SendToPos.UseVisualStyleBackColor = true;
            this.button_SendToPos.Click += new System.EventHandler(this.button_SendToPos_Click);
            // 
            // button_EnteghlVajhPos
            // 
            this.button_EnteghlVajhPos.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhPos.Location = new System.Drawing.Point(502, 119);
            this.button_EnteghlVajhPos.Name = "button_EnteghlVajhPos";
            this.button_EnteghlVajhPos.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhPos.TabIndex = 19;
            this.button_EnteghlVajhPos.Text = "انتقال وجه Ctrl+L";
            this.button_EnteghlVajhPos.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhPos.UseVisualStyleBackColor = true;
            this.button_EnteghlVajhPos.Click += new System.EventHandler(this.button_EnteghlVajhPos_Click);
            // 
            // comboBox_CartBank
            // 
            this.comboBox_CartBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CartBank.DropDownWidth = 300;
            this.comboBox_CartBank.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CartBank.FormattingEnabled = true;
            this.comboBox_CartBank.Location = new System.Drawing.Point(92, 122);
            this.comboBox_CartBank.Name = "comboBox_CartBank";
            this.comboBox_CartBank.Size = new System.Drawing.Size(195, 27);
            this.comboBox_CartBank.TabIndex = 20;
            this.comboBox_CartBank.SelectedIndexChanged += new System.EventHandler(this.comboBox_CartBank_SelectedIndexChanged);
            // 
            // numericEditBox_Pos
            // 
            this.numericEditBox_Pos.DecimalDigits = 0;
            this.numericEditBox_Pos.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Pos.Location = new System.Drawing.Point(293, 119);
            this.numericEditBox_Pos.MaxLength = 13;
            this.numericEditBox_Pos.Name = "numericEditBox_Pos";
            this.numericEditBox_Pos.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Pos.TabIndex = 18;
            this.numericEditBox_Pos.Text = "0";
            this.numericEditBox_Pos.UseCompatibleTextRendering = true;
            this.numericEditBox_Pos.Click += new System.EventHandler(this.numericEditBox_Pos_Click);
            this.numericEditBox_Pos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Pos_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label7.Location = new System.Drawing.Point(455, 125);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(40, 21);
            this.label7.TabIndex = 22;
            this.label7.Text = "کارت :";
            this.label7.UseCompatibleTextRendering = true;
            this.label7.Click += new System.EventHandler(this.label7_Click);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label20.Location = new System.Drawing.Point(455, 49);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(32, 21);
            this.label20.TabIndex = 17;
            this.label20.Text = "نقد :";
            this.label20.UseCompatibleTextRendering = true;
            this.label20.Click += new System.EventHandler(this.label20_Click);
            // 
            // button_EnteghlVajhNaghd
            // 
            this.button_EnteghlVajhNaghd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhNaghd.Location = new System.Drawing.Point(502, 43);
            this.button_EnteghlVajhNaghd.Name = "button_EnteghlVajhNaghd";
            this.button_EnteghlVajhNaghd.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhNaghd.TabIndex = 16;
            this.button_EnteghlVajhNaghd.Text = "انتقال وجه Ctrl+J";
            this.button_EnteghlVajhNaghd.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhNaghd.UseVisualStyleBackColor = true;
            this.button_EnteghlVajhNaghd.Click += new System.EventHandler(this.button_EnteghlVajhNaghd_Click);
            // 
            // numericEditBox_Naghd
            // 
            this.numericEditBox_Naghd.DecimalDigits = 0;
            this.numericEditBox_Naghd.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Naghd.Location = new System.Drawing.Point(293, 43);
            this.numericEditBox_Naghd.MaxLength = 13;
            this.numericEditBox_Naghd.Name = "numericEditBox_Naghd";
            this.numericEditBox_Naghd.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Naghd.TabIndex = 21;
            this.numericEditBox_Naghd.Text = "0";
            this.numericEditBox_Naghd.UseCompatibleTextRendering = true;
            this.numericEditBox_Naghd.Click += new System.EventHandler(this.numericEditBox_Naghd_Click);
            this.numericEditBox_Naghd.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Naghd_KeyPress);
            // 
            // button_EnteghlVajhNesiyeh
            // 
            this.button_EnteghlVajhNesiyeh.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.button_EnteghlVajhNesiyeh.Location = new System.Drawing.Point(502, 82);
            this.button_EnteghlVajhNesiyeh.Name = "button_EnteghlVajhNesiyeh";
            this.button_EnteghlVajhNesiyeh.Size = new System.Drawing.Size(78, 33);
            this.button_EnteghlVajhNesiyeh.TabIndex = 25;
            this.button_EnteghlVajhNesiyeh.Text = "انتقال وجه Ctrl+K";
            this.button_EnteghlVajhNesiyeh.UseCompatibleTextRendering = true;
            this.button_EnteghlVajhNesiyeh.UseVisualStyleBackColor = true;
            this.button_EnteghlVajhNesiyeh.Click += new System.EventHandler(this.button_EnteghlVajhNesiyeh_Click);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.label18.Location = new System.Drawing.Point(455, 88);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(44, 21);
            this.label18.TabIndex = 26;
            this.label18.Text = "نسیه :";
            this.label18.UseCompatibleTextRendering = true;
            this.label18.Click += new System.EventHandler(this.label18_Click);
            // 
            // numericEditBox_Nesiyeh
            // 
            this.numericEditBox_Nesiyeh.DecimalDigits = 0;
            this.numericEditBox_Nesiyeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Nesiyeh.Location = new System.Drawing.Point(293, 82);
            this.numericEditBox_Nesiyeh.MaxLength = 13;
            this.numericEditBox_Nesiyeh.Name = "numericEditBox_Nesiyeh";
            this.numericEditBox_Nesiyeh.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Nesiyeh.TabIndex = 24;
            this.numericEditBox_Nesiyeh.Text = "0";
            this.numericEditBox_Nesiyeh.UseCompatibleTextRendering = true;
            this.numericEditBox_Nesiyeh.Click += new System.EventHandler(this.numericEditBox_Nesiyeh_Click);
            this.numericEditBox_Nesiyeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Nesiyeh_KeyPress);
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Price.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_Price.FormatString = "N0";
            this.numericEditBox_Price.Location = new System.Drawing.Point(5, 111);
            this.numericEditBox_Price.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Price.TabIndex = 85;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.UseCompatibleTextRendering = true;
            this.numericEditBox_Price.ValueChanged += new System.EventHandler(this.numericEditBox_Price_ValueChanged);
            this.numericEditBox_Price.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Price_KeyPress);
            // 
            // numericEditBox_TotalPrice
            // 
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_TotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_TotalPrice.FormatString = "N0";
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(5, 148);
            this.numericEditBox_TotalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_TotalPrice.MaxLength = 13;
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.ReadOnly = true;
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_TotalPrice.TabIndex = 84;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_TotalPrice.ValueChanged += new System.EventHandler(this.numericEditBox_TotalPrice_ValueChanged);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(168, 154);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(126, 21);
            this.label13.TabIndex = 83;
            this.label13.Text = " مبلغ ناخالص سفارش";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(168, 117);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(129, 21);
            this.label19.TabIndex = 82;
            this.label19.Text = "هزینه سفارش هر کیلو";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // textBox_Few
            // 
            this.textBox_Few.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Few.Location = new System.Drawing.Point(46, 73);
            this.textBox_Few.MaxLength = 10;
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.Size = new System.Drawing.Size(113, 33);
            this.textBox_Few.TabIndex = 81;
            this.textBox_Few.TextChanged += new System.EventHandler(this.textBox_Few_TextChanged);
            this.textBox_Few.Validated += new System.EventHandler(this.textBox_Few_Validated);
            this.textBox_Few.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_Few_Validating);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(168, 79);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(57, 21);
            this.label14.TabIndex = 80;
            this.label14.Text = "وزن دقیق";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Kerayeh
            // 
            this.numericEditBox_Kerayeh.DecimalDigits = 0;
            this.numericEditBox_Kerayeh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Kerayeh.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_Kerayeh.FormatString = "N0";
            this.numericEditBox_Kerayeh.Location = new System.Drawing.Point(5, 184);
            this.numericEditBox_Kerayeh.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_Kerayeh.MaxLength = 13;
            this.numericEditBox_Kerayeh.Name = "numericEditBox_Kerayeh";
            this.numericEditBox_Kerayeh.Size = new System.Drawing.Size(98, 33);
            this.numericEditBox_Kerayeh.TabIndex = 87;
            this.numericEditBox_Kerayeh.Text = "0";
            this.numericEditBox_Kerayeh.UseCompatibleTextRendering = true;
            this.numericEditBox_Kerayeh.ValueChanged += new System.EventHandler(this.numericEditBox_Kerayeh_ValueChanged);
            this.numericEditBox_Kerayeh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Kerayeh_KeyPress);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(108, 190);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(40, 21);
            this.label15.TabIndex = 86;
            this.label15.Text = "کرایه :";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Discount
            // 
            this.numericEditBox_Discount.DecimalDigits = 0;
            this.numericEditBox_Discount.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Discount.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_Discount.FormatString = "N0";
            this.numericEditBox_Discount.Location = new System.Drawing.Point(5, 219);
            this.numericEditBox_Discount.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_Discount.MaxLength = 13;
            this.numericEditBox_Discount.Name = "numericEditBox_Discount";
            this.numericEditBox_Discount.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Discount.TabIndex = 89;
            this.numericEditBox_Discount.Text = "0";
            this.numericEditBox_Discount.UseCompatibleTextRendering = true;
            this.numericEditBox_Discount.ValueChanged += new System.EventHandler(this.numericEditBox_Discount_ValueChanged);
            this.numericEditBox_Discount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Discount_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(168, 261);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(48, 21);
            this.label12.TabIndex = 88;
            this.label12.Text = "مالیات :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Maliat
            // 
            this.numericEditBox_Maliat.DecimalDigits = 0;
            this.numericEditBox_Maliat.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Maliat.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_Maliat.FormatString = "N0";
            this.numericEditBox_Maliat.Location = new System.Drawing.Point(5, 255);
            this.numericEditBox_Maliat.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_Maliat.MaxLength = 13;
            this.numericEditBox_Maliat.Name = "numericEditBox_Maliat";
            this.numericEditBox_Maliat.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Maliat.TabIndex = 91;
            this.numericEditBox_Maliat.Text = "0";
            this.numericEditBox_Maliat.UseCompatibleTextRendering = true;
            this.numericEditBox_Maliat.ValueChanged += new System.EventHandler(this.numericEditBox_Afzoodeh_ValueChanged);
            this.numericEditBox_Maliat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Afzoodeh_KeyPress);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(168, 227);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(50, 21);
            this.label16.TabIndex = 90;
            this.label16.Text = "تخفیف :";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_SefareshTotalPrice
            // 
            this.numericEditBox_SefareshTotalPrice.DecimalDigits = 0;
            this.numericEditBox_SefareshTotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_SefareshTotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_SefareshTotalPrice.FormatString = "N0";
            this.numericEditBox_SefareshTotalPrice.Location = new System.Drawing.Point(6, 330);
            this.numericEditBox_SefareshTotalPrice.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_SefareshTotalPrice.MaxLength = 13;
            this.numericEditBox_SefareshTotalPrice.Name = "numericEditBox_SefareshTotalPrice";
            this.numericEditBox_SefareshTotalPrice.ReadOnly = true;
            this.numericEditBox_SefareshTotalPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_SefareshTotalPrice.TabIndex = 93;
            this.numericEditBox_SefareshTotalPrice.Text = "0";
            this.numericEditBox_SefareshTotalPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_SefareshTotalPrice.ValueChanged += new System.EventHandler(this.numericEditBox_SefareshTotalPrice_ValueChanged);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(169, 338);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(111, 21);
            this.label17.TabIndex = 92;
            this.label17.Text = " مبلغ کل سفارش :";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // comboBox_Peik
            // 
            this.comboBox_Peik.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Peik.DropDownWidth = 130;
            this.comboBox_Peik.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Peik.FormattingEnabled = true;
            this.comboBox_Peik.Location = new System.Drawing.Point(6, 30);
            this.comboBox_Peik.Name = "comboBox_Peik";
            this.comboBox_Peik.Size = new System.Drawing.Size(195, 27);
            this.comboBox_Peik.TabIndex = 95;
            // 
            // checkBox_Peik
            // 
            this.checkBox_Peik.AutoSize = true;
            this.checkBox_Peik.Location = new System.Drawing.Point(209, 32);
            this.checkBox_Peik.Name = "checkBox_Peik";
            this.checkBox_Peik.Size = new System.Drawing.Size(52, 22);
            this.checkBox_Peik.TabIndex = 94;
            this.checkBox_Peik.Text = "پيك :";
            this.checkBox_Peik.UseCompatibleTextRendering = true;
            this.checkBox_Peik.UseVisualStyleBackColor = true;
            this.checkBox_Peik.CheckedChanged += new System.EventHandler(this.checkBox_Peik_CheckedChanged);
            // 
            // uiGroupBox_SefareshCakeMali
            // 
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.comboBox_Ezafat);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_GhabelePardakht);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label29);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label27);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.textBox_AvarezDarsad);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_Avarez);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label28);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label24);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.textBox_MaliatDarsad);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_SefareshTotalPrice);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label17);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.comboBox_Peik);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_Maliat);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_Kerayeh);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label12);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.checkBox_Peik);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label14);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.textBox_Few);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label19);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label13);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label16);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_Beyaneh);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_TotalPrice);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_Discount);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label15);
            this.uiGroupBox_SefareshCakeMali.Controls.Add(this.label3);
            this.uiGroupBox_SefareshCakeMali.Location = new System.Drawing.Point(6, 17);
            this.uiGroupBox_SefareshCakeMali.Name = "uiGroupBox_SefareshCakeMali";
            this.uiGroupBox_SefareshCakeMali.Size = new System.Drawing.Size(341, 519);
            this.uiGroupBox_SefareshCakeMali.TabIndex = 88;
            this.uiGroupBox_SefareshCakeMali.Text = "امور مالی تحویل کیک ";
            this.uiGroupBox_SefareshCakeMali.UseCompatibleTextRendering = true;
            // 
            // comboBox_Ezafat
            // 
            this.comboBox_Ezafat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Ezafat.DropDownWidth = 130;
            this.comboBox_Ezafat.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Ezafat.FormattingEnabled = true;
            this.comboBox_Ezafat.Location = new System.Drawing.Point(165, 184);
            this.comboBox_Ezafat.Name = "comboBox_Ezafat";
            this.comboBox_Ezafat.Size = new System.Drawing.Size(170, 27);
            this.comboBox_Ezafat.TabIndex = 104;
            // 
            // numericEditBox_GhabelePardakht
            // 
            this.numericEditBox_GhabelePardakht.DecimalDigits = 0;
            this.numericEditBox_GhabelePardakht.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_GhabelePardakht.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_GhabelePardakht.FormatString = "N0";
            this.numericEditBox_GhabelePardakht.Location = new System.Drawing.Point(6, 406);
            this.numericEditBox_GhabelePardakht.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_GhabelePardakht.MaxLength = 13;
            this.numericEditBox_GhabelePardakht.Name = "numericEditBox_GhabelePardakht";
            this.numericEditBox_GhabelePardakht.ReadOnly = true;
            this.numericEditBox_GhabelePardakht.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_GhabelePardakht.TabIndex = 103;
            this.numericEditBox_GhabelePardakht.Text = "0";
            this.numericEditBox_GhabelePardakht.UseCompatibleTextRendering = true;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(169, 414);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(81, 21);
            this.label29.TabIndex = 102;
            this.label29.Text = "قابل پرداخت :";
            this.label29.UseCompatibleTextRendering = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label27.Location = new System.Drawing.Point(306, 296);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(22, 25);
            this.label27.TabIndex = 101;
            this.label27.Text = "%";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label27.UseCompatibleTextRendering = true;
            // 
            // textBox_AvarezDarsad
            // 
            this.textBox_AvarezDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AvarezDarsad.Location = new System.Drawing.Point(255, 292);
            this.textBox_AvarezDarsad.MaxLength = 5;
            this.textBox_AvarezDarsad.Name = "textBox_AvarezDarsad";
            this.textBox_AvarezDarsad.Size = new System.Drawing.Size(45, 33);
            this.textBox_AvarezDarsad.TabIndex = 100;
            this.textBox_AvarezDarsad.Text = "0";
            this.textBox_AvarezDarsad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_AvarezDarsad.TextChanged += new System.EventHandler(this.textBox_AvarezDarsad_TextChanged);
            this.textBox_AvarezDarsad.Validated += new System.EventHandler(this.textBox_AvarezDarsad_Validated);
            this.textBox_AvarezDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_AvarezDarsad_KeyPress);
            this.textBox_AvarezDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_AvarezDarsad_Validating);
            // 
            // numericEditBox_Avarez
            // 
            this.numericEditBox_Avarez.DecimalDigits = 0;
            this.numericEditBox_Avarez.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Avarez.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_Avarez.FormatString = "N0";
            this.numericEditBox_Avarez.Location = new System.Drawing.Point(6, 292);
            this.numericEditBox_Avarez.Margin = new System.Windows.Forms.Padding(2);
            this.numericEditBox_Avarez.MaxLength = 13;
            this.numericEditBox_Avarez.Name = "numericEditBox_Avarez";
            this.numericEditBox_Avarez.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Avarez.TabIndex = 99;
            this.numericEditBox_Avarez.Text = "0";
            this.numericEditBox_Avarez.UseCompatibleTextRendering = true;
            this.numericEditBox_Avarez.ValueChanged += new System.EventHandler(this.numericEditBox_Avarez_ValueChanged);
            this.numericEditBox_Avarez.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.numericEditBox_Avarez_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(169, 298);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(51, 21);
            this.label28.TabIndex = 98;
            this.label28.Text = "عوارض :";
            this.label28.UseCompatibleTextRendering = true;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label24.Location = new System.Drawing.Point(305, 259);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(22, 25);
            this.label24.TabIndex = 97;
            this.label24.Text = "%";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label24.UseCompatibleTextRendering = true;
            // 
            // textBox_MaliatDarsad
            // 
            this.textBox_MaliatDarsad.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MaliatDarsad.Location = new System.Drawing.Point(254, 255);
            this.textBox_MaliatDarsad.MaxLength = 5;
            this.textBox_MaliatDarsad.Name = "textBox_MaliatDarsad";
            this.textBox_MaliatDarsad.Size = new System.Drawing.Size(45, 33);
            this.textBox_MaliatDarsad.TabIndex = 96;
            this.textBox_MaliatDarsad.Text = "0";
            this.textBox_MaliatDarsad.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_MaliatDarsad.TextChanged += new System.EventHandler(this.textBox_AfzoodehDarsad_TextChanged);
            this.textBox_MaliatDarsad.Validated += new System.EventHandler(this.textBox_AfzoodehDarsad_Validated);
            this.textBox_MaliatDarsad.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_MaliatDarsad_KeyPress);
            this.textBox_MaliatDarsad.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_AfzoodehDarsad_Validating);
            // 
            // comboBox_Sandogh
            // 
            this.comboBox_Sandogh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sandogh.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Sandogh.FormattingEnabled = true;
            this.comboBox_Sandogh.Location = new System.Drawing.Point(92, 47);
            this.comboBox_Sandogh.Name = "comboBox_Sandogh";
            this.comboBox_Sandogh.Size = new System.Drawing.Size(195, 27);
            this.comboBox_Sandogh.TabIndex = 98;
            // 
            // uiGroupBox_Tasviyeh
            // 
            this.uiGroupBox_Tasviyeh.Controls.Add(this.comboBox_Sandogh);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.comboBox_CartBank);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.button_EnteghlVajhNesiyeh);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.button_SendToPos);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.numericEditBox_Naghd);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.label20);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.label18);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.label7);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.button_EnteghlVajhNaghd);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.button_EnteghlVajhPos);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.numericEditBox_Pos);
            this.uiGroupBox_Tasviyeh.Controls.Add(this.numericEditBox_Nesiyeh);
            this.uiGroupBox_Tasviyeh.Location = new System.Drawing.Point(353, 361);
            this.uiGroupBox_Tasviyeh.Name = "uiGroupBox_Tasviyeh";
            this.uiGroupBox_Tasviyeh.Size = new System.Drawing.Size(612, 175);
            this.uiGroupBox_Tasviyeh.TabIndex = 99;
            this.uiGroupBox_Tasviyeh.Text = "نحوه تسویه  ";
            this.uiGroupBox_Tasviyeh.UseCompatibleTextRendering = true;
            // 
            // integerUpDown1
            // 
            this.integerUpDown1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown1.Location = new System.Drawing.Point(517, 15);
            this.integerUpDown1.Maximum = 10;
            this.integerUpDown1.Name = "integerUpDown1";
            this.integerUpDown1.Size = new System.Drawing.Size(49, 33);
            this.integerUpDown1.TabIndex = 20;
            this.integerUpDown1.UseCompatibleTextRendering = true;
            // 
            // label_FewPrint
            // 
            this.label_FewPrint.AutoSize = true;
            this.label_FewPrint.Location = new System.Drawing.Point(583, 21);
            this.label_FewPrint.Name = "label_FewPrint";
            this.label_FewPrint.Size = new System.Drawing.Size(60, 21);
            this.label_FewPrint.TabIndex = 19;
            this.label_FewPrint.Text = "تعداد چاپ";
            this.label_FewPrint.UseCompatibleTextRendering = true;
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.Location = new System.Drawing.Point(359, 20);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.checkBox_Print.Size = new System.Drawing.Size(152, 22);
            this.checkBox_Print.TabIndex = 18;
            this.checkBox_Print.Text = "چاپ فاکتور پس از تائید ";
            this.checkBox_Print.UseCompatibleTextRendering = true;
            this.checkBox_Print.UseVisualStyleBackColor = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // CakeTahvilForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(981, 668);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "CakeTahvilForm";
            this.Text = "CakeTahvilForm";
            this.Load += new System.EventHandler(this.CakeTahvilForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.CakeTahvilForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SefareshCakeSpec)).EndInit();
            this.uiGroupBox_SefareshCakeSpec.ResumeLayout(false);
            this.uiGroupBox_SefareshCakeSpec.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SefareshCakeMali)).EndInit();
            this.uiGroupBox_SefareshCakeMali.ResumeLayout(false);
            this.uiGroupBox_SefareshCakeMali.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Tasviyeh)).EndInit();
            this.uiGroupBox_Tasviyeh.ResumeLayout(false);
            this.uiGroupBox_Tasviyeh.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private System.Windows.Forms.Button button_EnteghlVajhNaghd;
        private System.Windows.Forms.Button button_EnteghlVajhNesiyeh;
        private System.Windows.Forms.Button button_EnteghlVajhPos;
        private System.Windows.Forms.Button button_SefareshList;
        private System.Windows.Forms.Button button_SendToPos;
        private System.Windows.Forms.CheckBox checkBox_Peik;
        private System.Windows.Forms.CheckBox checkBox_Print;
        private System.Windows.Forms.ComboBox comboBox_CartBank;
        private System.Windows.Forms.ComboBox comboBox_Ezafat;
        private System.Windows.Forms.ComboBox comboBox_Peik;
        private System.Windows.Forms.ComboBox comboBox_Sandogh;
        private System.Windows.Forms.ComboBox comboBox_TahvilType;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label_FewPrint;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SefareshDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_TahvilDate;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Avarez;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Beyaneh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Discount;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_GhabelePardakht;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Kerayeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Maliat;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Naghd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Nesiyeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_OldPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_OldTotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Pos;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Price;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_SefareshTotalPrice;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_TotalPrice;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.TextBox textBox_AvarezDarsad;
        private System.Windows.Forms.TextBox textBox_Customer;
        private System.Windows.Forms.TextBox textBox_Few;
        private System.Windows.Forms.TextBox textBox_MaliatDarsad;
        private System.Windows.Forms.TextBox textBox_OldFew;
        private System.Windows.Forms.TextBox textBox_SefareshBarcode;
        private System.Windows.Forms.TextBox textBox_SefareshDahandehName;
        private System.Windows.Forms.TextBox textBox_SefareshDahandehTel;
        private System.Windows.Forms.TextBox textBox_SefareshNumber;
        private System.Windows.Forms.TextBox textBox_TahivilGirandehName;
        private System.Windows.Forms.TextBox textBox_TahivilGirandehTel;
        private System.Windows.Forms.TextBox textBox_TahvilAddress;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SefareshCakeMali;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_SefareshCakeSpec;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Tasviyeh;
    }
}
