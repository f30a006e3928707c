/*
 * Creates, positions and wires event handlers for every control on the cake-order form.
 */
using Janus.Windows.GridEX;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Telbelor.WinUI.Forms
{
    public partial class SefareshCakeNewForm : BaseForm1
    {
        /// <summary>
        /// Layout stays suspended until all children are added, then resumes once.
        /// </summary>
        private void InitializeComponent()
        {
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_MasoolSefareshOfCake = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_TahvilAddress = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_TahivilGirandehName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_TahivilGirandehTel = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_SefareshDahandehTel = new System.Windows.Forms.TextBox();
            this.textBox_SefareshDahandehName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.comboBox_HazinehTazeenat = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.comboBox_HazinehChap = new System.Windows.Forms.ComboBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_AlbumCakeCode = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.numericEditBox_Beyaneh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericEditBox_Price = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.comboBox_Cake = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.textBox_TextOnCake = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBox_TahvilType = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_Few = new System.Windows.Forms.TextBox();
            this.comboBox_CakeKhamehType = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.textBox_ProductCode = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.comboBox_CakeMaghzType = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.comboBox_CakePictureTarhType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.comboBox_CakeSponchType = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_CakeType = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.maskedEditBox_SefareshDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.button_SelectPicture = new System.Windows.Forms.Button();
            this.uiGroupBox_Amani = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_AmaniTotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_AmaniPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_AmaniComment = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBox_Amani = new System.Windows.Forms.ComboBox();
            this.textBox_AmaniFew = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_TahvilDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.integerUpDown_TahvilSecond = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.integerUpDown_TahvilMinute = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.integerUpDown_TahvilHour = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.button_DeletePicture = new System.Windows.Forms.Button();
            this.checkBox_Amani = new System.Windows.Forms.CheckBox();
            this.label29 = new System.Windows.Forms.Label();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.textBox_CakePicturePath = new System.Windows.Forms.TextBox();
            this.integerUpDown1 = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.label_FewPrint = new System.Windows.Forms.Label();
            this.checkBox_Print = new System.Windows.Forms.CheckBox();
            this.checkBox_sendSMS = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Amani)).BeginInit();
            this.uiGroupBox_Amani.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.textBox_CakePicturePath);
            this.uiGroupBox1.Controls.Add(this.button_DeletePicture);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox7);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox6);
            this.uiGroupBox1.Controls.Add(this.checkBox_Amani);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox_Amani);
            this.uiGroupBox1.Controls.Add(this.button_SelectPicture);
            this.uiGroupBox1.Controls.Add(this.textBox_Comment);
            this.uiGroupBox1.Controls.Add(this.label29);
            this.uiGroupBox1.Controls.Add(this.panel4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(1140, 562);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Controls.Add(this.checkBox_sendSMS);
            this.uiGroupBox2.Controls.Add(this.integerUpDown1);
            this.uiGroupBox2.Controls.Add(this.label_FewPrint);
            this.uiGroupBox2.Controls.Add(this.checkBox_Print);
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 621);
            this.uiGroupBox2.Size = new System.Drawing.Size(1140, 67);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.uiButton2, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_Print, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.label_FewPrint, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.integerUpDown1, 0);
            this.uiGroupBox2.Controls.SetChildIndex(this.checkBox_sendSMS, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            this.uiButton2.DialogResult = DialogResult.Cancel;
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            this.uiButton1.Text = "تایید  F3";
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.textBox_MasoolSefareshOfCake);
            this.uiGroupBox3.Controls.Add(this.label9);
            this.uiGroupBox3.Controls.Add(this.textBox_TahvilAddress);
            this.uiGroupBox3.Controls.Add(this.label5);
            this.uiGroupBox3.Controls.Add(this.textBox_TahivilGirandehName);
            this.uiGroupBox3.Controls.Add(this.label1);
            this.uiGroupBox3.Controls.Add(this.label4);
            this.uiGroupBox3.Controls.Add(this.textBox_TahivilGirandehTel);
            this.uiGroupBox3.Controls.Add(this.label13);
            this.uiGroupBox3.Controls.Add(this.comboBox_Customer);
            this.uiGroupBox3.Controls.Add(this.label3);
            this.uiGroupBox3.Controls.Add(this.textBox_SefareshDahandehTel);
            this.uiGroupBox3.Controls.Add(this.textBox_SefareshDahandehName);
            this.uiGroupBox3.Controls.Add(this.label2);
            this.uiGroupBox3.Location = new System.Drawing.Point(336, 10);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(792, 176);
            this.uiGroupBox3.TabIndex = 0;
            this.uiGroupBox3.Text = "مشخصات خریدار    ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // textBox_MasoolSefareshOfCake
            // 
            this.textBox_MasoolSefareshOfCake.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_MasoolSefareshOfCake.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_MasoolSefareshOfCake.Location = new System.Drawing.Point(6, 14);
            this.textBox_MasoolSefareshOfCake.MaxLength = 50;
            this.textBox_MasoolSefareshOfCake.Name = "textBox_MasoolSefareshOfCake";
            this.textBox_MasoolSefareshOfCake.Size = new System.Drawing.Size(212, 33);
            this.textBox_MasoolSefareshOfCake.TabIndex = 49;
            // 
            // label9
            // 
            this.label9.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(227, 20);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(122, 21);
            this.label9.TabIndex = 48;
            this.label9.Text = "مسئول سفارش کیک";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // textBox_TahvilAddress
            // 
            this.textBox_TahvilAddress.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_TahvilAddress.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahvilAddress.Location = new System.Drawing.Point(6, 132);
            this.textBox_TahvilAddress.MaxLength = 500;
            this.textBox_TahvilAddress.Name = "textBox_TahvilAddress";
            this.textBox_TahvilAddress.Size = new System.Drawing.Size(610, 33);
            this.textBox_TahvilAddress.TabIndex = 47;
            // 
            // label5
            // 
            this.label5.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(625, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(102, 21);
            this.label5.TabIndex = 46;
            this.label5.Text = "آدرس محل تحویل";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // textBox_TahivilGirandehName
            // 
            this.textBox_TahivilGirandehName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_TahivilGirandehName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahivilGirandehName.Location = new System.Drawing.Point(5, 54);
            this.textBox_TahivilGirandehName.MaxLength = 61;
            this.textBox_TahivilGirandehName.Name = "textBox_TahivilGirandehName";
            this.textBox_TahivilGirandehName.Size = new System.Drawing.Size(212, 33);
            this.textBox_TahivilGirandehName.TabIndex = 45;
            this.textBox_TahivilGirandehName.TextChanged += new System.EventHandler(this.textBox_TahivilGirandehName_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(226, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 21);
            this.label1.TabIndex = 44;
            this.label1.Text = "نام تحویل گیرنده";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(226, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(152, 21);
            this.label4.TabIndex = 43;
            this.label4.Text = "شماره تماس تحویل گیرنده";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_TahivilGirandehTel
            // 
            this.textBox_TahivilGirandehTel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_TahivilGirandehTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TahivilGirandehTel.Location = new System.Drawing.Point(5, 94);
            this.textBox_TahivilGirandehTel.MaxLength = 20;
            this.textBox_TahivilGirandehTel.Name = "textBox_TahivilGirandehTel";
            this.textBox_TahivilGirandehTel.RightToLeft = RightToLeft.No;
            this.textBox_TahivilGirandehTel.Size = new System.Drawing.Size(212, 33);
            this.textBox_TahivilGirandehTel.TabIndex = 42;
            // 
            // label13
            // 
            this.label13.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(625, 21);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(73, 21);
            this.label13.TabIndex = 41;
            this.label13.Text = "طرف حساب";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_Customer.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Customer.DropDownHeight = 300;
            this.comboBox_Customer.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Customer.DropDownWidth = 220;
            this.comboBox_Customer.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.IntegralHeight = false;
            this.comboBox_Customer.ItemHeight = 26;
            this.comboBox_Customer.Location = new System.Drawing.Point(403, 14);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.RightToLeft = RightToLeft.Yes;
            this.comboBox_Customer.Size = new System.Drawing.Size(212, 34);
            this.comboBox_Customer.TabIndex = 38;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            // 
            // label3
            // 
            this.label3.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(625, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(164, 21);
            this.label3.TabIndex = 37;
            this.label3.Text = "شماره تماس سفارش دهنده";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // textBox_SefareshDahandehTel
            // 
            this.textBox_SefareshDahandehTel.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_SefareshDahandehTel.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshDahandehTel.Location = new System.Drawing.Point(404, 93);
            this.textBox_SefareshDahandehTel.MaxLength = 20;
            this.textBox_SefareshDahandehTel.Name = "textBox_SefareshDahandehTel";
            this.textBox_SefareshDahandehTel.RightToLeft = RightToLeft.No;
            this.textBox_SefareshDahandehTel.Size = new System.Drawing.Size(212, 33);
            this.textBox_SefareshDahandehTel.TabIndex = 36;
            // 
            // textBox_SefareshDahandehName
            // 
            this.textBox_SefareshDahandehName.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_SefareshDahandehName.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SefareshDahandehName.Location = new System.Drawing.Point(404, 54);
            this.textBox_SefareshDahandehName.MaxLength = 61;
            this.textBox_SefareshDahandehName.Name = "textBox_SefareshDahandehName";
            this.textBox_SefareshDahandehName.Size = new System.Drawing.Size(211, 33);
            this.textBox_SefareshDahandehName.TabIndex = 35;
            // 
            // label2
            // 
            this.label2.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(625, 60);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(107, 21);
            this.label2.TabIndex = 34;
            this.label2.Text = "نام سفارش دهنده";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.comboBox_HazinehTazeenat);
            this.uiGroupBox4.Controls.Add(this.label24);
            this.uiGroupBox4.Controls.Add(this.comboBox_HazinehChap);
            this.uiGroupBox4.Controls.Add(this.label23);
            this.uiGroupBox4.Controls.Add(this.textBox_AlbumCakeCode);
            this.uiGroupBox4.Controls.Add(this.label10);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Beyaneh);
            this.uiGroupBox4.Controls.Add(this.label8);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_Price);
            this.uiGroupBox4.Controls.Add(this.numericEditBox_TotalPrice);
            this.uiGroupBox4.Controls.Add(this.comboBox_Cake);
            this.uiGroupBox4.Controls.Add(this.label30);
            this.uiGroupBox4.Controls.Add(this.textBox_TextOnCake);
            this.uiGroupBox4.Controls.Add(this.label28);
            this.uiGroupBox4.Controls.Add(this.label26);
            this.uiGroupBox4.Controls.Add(this.label20);
            this.uiGroupBox4.Controls.Add(this.comboBox_TahvilType);
            this.uiGroupBox4.Controls.Add(this.label19);
            this.uiGroupBox4.Controls.Add(this.textBox_Few);
            this.uiGroupBox4.Controls.Add(this.comboBox_CakeKhamehType);
            this.uiGroupBox4.Controls.Add(this.label18);
            this.uiGroupBox4.Controls.Add(this.textBox_ProductCode);
            this.uiGroupBox4.Controls.Add(this.label17);
            this.uiGroupBox4.Controls.Add(this.comboBox_CakeMaghzType);
            this.uiGroupBox4.Controls.Add(this.label16);
            this.uiGroupBox4.Controls.Add(this.comboBox_CakePictureTarhType);
            this.uiGroupBox4.Controls.Add(this.label15);
            this.uiGroupBox4.Controls.Add(this.comboBox_CakeSponchType);
            this.uiGroupBox4.Controls.Add(this.label14);
            this.uiGroupBox4.Controls.Add(this.label12);
            this.uiGroupBox4.Controls.Add(this.comboBox_CakeType);
            this.uiGroupBox4.Controls.Add(this.label7);
            this.uiGroupBox4.Location = new System.Drawing.Point(313, 192);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(815, 247);
            this.uiGroupBox4.TabIndex = 1;
            this.uiGroupBox4.Text = "مشخصات سفارش   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // comboBox_HazinehTazeenat
            // 
            this.comboBox_HazinehTazeenat.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_HazinehTazeenat.FormattingEnabled = true;
            this.comboBox_HazinehTazeenat.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.comboBox_HazinehTazeenat.Location = new System.Drawing.Point(294, 216);
            this.comboBox_HazinehTazeenat.Name = "comboBox_HazinehTazeenat";
            this.comboBox_HazinehTazeenat.Size = new System.Drawing.Size(121, 24);
            this.comboBox_HazinehTazeenat.TabIndex = 87;
            // 
            // label24
            // 
            this.label24.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(428, 218);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(116, 21);
            this.label24.TabIndex = 86;
            this.label24.Text = "هزینه تزئینات جانبی";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // comboBox_HazinehChap
            // 
            this.comboBox_HazinehChap.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_HazinehChap.FormattingEnabled = true;
            this.comboBox_HazinehChap.Items.AddRange(new object[] {
            "ندارد",
            "دارد"});
            this.comboBox_HazinehChap.Location = new System.Drawing.Point(577, 217);
            this.comboBox_HazinehChap.Name = "comboBox_HazinehChap";
            this.comboBox_HazinehChap.Size = new System.Drawing.Size(121, 24);
            this.comboBox_HazinehChap.TabIndex = 85;
            // 
            // label23
            // 
            this.label23.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(711, 219);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(63, 21);
            this.label23.TabIndex = 84;
            this.label23.Text = "هزینه چاپ";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // textBox_AlbumCakeCode
            // 
            this.textBox_AlbumCakeCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_AlbumCakeCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AlbumCakeCode.Location = new System.Drawing.Point(12, 18);
            this.textBox_AlbumCakeCode.MaxLength = 50;
            this.textBox_AlbumCakeCode.Name = "textBox_AlbumCakeCode";
            this.textBox_AlbumCakeCode.Size = new System.Drawing.Size(154, 33);
            this.textBox_AlbumCakeCode.TabIndex = 83;
            // 
            // label10
            // 
            this.label10.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(172, 24);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(89, 21);
            this.label10.TabIndex = 82;
            this.label10.Text = "کد کیک از آلبوم";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Beyaneh
            // 
            this.numericEditBox_Beyaneh.DecimalDigits = 0;
            this.numericEditBox_Beyaneh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Beyaneh.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_Beyaneh.FormatString = "N0";
            this.numericEditBox_Beyaneh.Location = new System.Drawing.Point(12, 176);
            this.numericEditBox_Beyaneh.Margin = new Padding(2);
            this.numericEditBox_Beyaneh.MaxLength = 13;
            this.numericEditBox_Beyaneh.Name = "numericEditBox_Beyaneh";
            this.numericEditBox_Beyaneh.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_Beyaneh.TabIndex = 81;
            this.numericEditBox_Beyaneh.Text = "0";
            this.numericEditBox_Beyaneh.UseCompatibleTextRendering = true;
            this.numericEditBox_Beyaneh.KeyPress += new KeyPressEventHandler(this.numericEditBox_Beyaneh_KeyPress);
            // 
            // label8
            // 
            this.label8.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label8.Location = new System.Drawing.Point(171, 183);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(104, 25);
            this.label8.TabIndex = 80;
            this.label8.Text = "پیش پرداخت";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Price
            // 
            this.numericEditBox_Price.DecimalDigits = 0;
            this.numericEditBox_Price.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_Price.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_Price.FormatString = "N0";
            this.numericEditBox_Price.Location = new System.Drawing.Point(294, 140);
            this.numericEditBox_Price.Margin = new Padding(2);
            this.numericEditBox_Price.MaxLength = 13;
            this.numericEditBox_Price.Name = "numericEditBox_Price";
            this.numericEditBox_Price.Size = new System.Drawing.Size(156, 33);
            this.numericEditBox_Price.TabIndex = 79;
            this.numericEditBox_Price.Text = "0";
            this.numericEditBox_Price.UseCompatibleTextRendering = true;
            this.numericEditBox_Price.ValueChanged += new EventHandler(this.numericEditBox_Price_ValueChanged);
            this.numericEditBox_Price.KeyPress += new KeyPressEventHandler(this.numericEditBox_Price_KeyPress);
            // 
            // numericEditBox_TotalPrice
            // 
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_TotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_TotalPrice.FormatString = "N0";
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(12, 139);
            this.numericEditBox_TotalPrice.Margin = new Padding(2);
            this.numericEditBox_TotalPrice.MaxLength = 13;
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.ReadOnly = true;
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_TotalPrice.TabIndex = 78;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            // 
            // comboBox_Cake
            // 
            this.comboBox_Cake.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_Cake.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Cake.DropDownHeight = 300;
            this.comboBox_Cake.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Cake.DropDownWidth = 300;
            this.comboBox_Cake.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Cake.FormattingEnabled = true;
            this.comboBox_Cake.IntegralHeight = false;
            this.comboBox_Cake.ItemHeight = 26;
            this.comboBox_Cake.Location = new System.Drawing.Point(440, 18);
            this.comboBox_Cake.Name = "comboBox_Cake";
            this.comboBox_Cake.RightToLeft = RightToLeft.Yes;
            this.comboBox_Cake.Size = new System.Drawing.Size(258, 34);
            this.comboBox_Cake.TabIndex = 77;
            this.comboBox_Cake.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Cake_SelectionChangeCommitted);
            this.comboBox_Cake.KeyPress += new KeyPressEventHandler(this.comboBox_Cake_KeyPress);
            // 
            // label30
            // 
            this.label30.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(711, 25);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(49, 21);
            this.label30.TabIndex = 76;
            this.label30.Text = "نام کیک";
            this.label30.UseCompatibleTextRendering = true;
            // 
            // textBox_TextOnCake
            // 
            this.textBox_TextOnCake.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_TextOnCake.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_TextOnCake.Location = new System.Drawing.Point(294, 179);
            this.textBox_TextOnCake.MaxLength = 100;
            this.textBox_TextOnCake.Name = "textBox_TextOnCake";
            this.textBox_TextOnCake.Size = new System.Drawing.Size(404, 33);
            this.textBox_TextOnCake.TabIndex = 75;
            // 
            // label28
            // 
            this.label28.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(711, 189);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(81, 21);
            this.label28.TabIndex = 74;
            this.label28.Text = "متن روی کیک";
            this.label28.UseCompatibleTextRendering = true;
            // 
            // label26
            // 
            this.label26.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(184, 104);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(68, 21);
            this.label26.TabIndex = 71;
            this.label26.Text = "روش تحویل";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(170, 145);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(110, 21);
            this.label20.TabIndex = 59;
            this.label20.Text = "حدود مبلغ سفارش";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // comboBox_TahvilType
            // 
            this.comboBox_TahvilType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_TahvilType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_TahvilType.DropDownHeight = 300;
            this.comboBox_TahvilType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_TahvilType.DropDownWidth = 220;
            this.comboBox_TahvilType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_TahvilType.FormattingEnabled = true;
            this.comboBox_TahvilType.IntegralHeight = false;
            this.comboBox_TahvilType.ItemHeight = 26;
            this.comboBox_TahvilType.Items.AddRange(new object[] {
            "حضوری",
            "راننده"});
            this.comboBox_TahvilType.Location = new System.Drawing.Point(12, 97);
            this.comboBox_TahvilType.Name = "comboBox_TahvilType";
            this.comboBox_TahvilType.RightToLeft = RightToLeft.Yes;
            this.comboBox_TahvilType.Size = new System.Drawing.Size(154, 34);
            this.comboBox_TahvilType.TabIndex = 70;
            // 
            // label19
            // 
            this.label19.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label19.Location = new System.Drawing.Point(460, 137);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(87, 36);
            this.label19.TabIndex = 57;
            this.label19.Text = "هزینه سفارش هر کیلو";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // textBox_Few
            // 
            this.textBox_Few.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_Few.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Few.Location = new System.Drawing.Point(586, 139);
            this.textBox_Few.MaxLength = 10;
            this.textBox_Few.Name = "textBox_Few";
            this.textBox_Few.Size = new System.Drawing.Size(113, 33);
            this.textBox_Few.TabIndex = 49;
            this.textBox_Few.TextChanged += new System.EventHandler(this.textBox_Few_TextChanged);
            this.textBox_Few.Validated += new System.EventHandler(this.textBox_Few_Validated);
            this.textBox_Few.Validating += new CancelEventHandler(this.textBox_Few_Validating);
            // 
            // comboBox_CakeKhamehType
            // 
            this.comboBox_CakeKhamehType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_CakeKhamehType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_CakeKhamehType.DropDownHeight = 300;
            this.comboBox_CakeKhamehType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CakeKhamehType.DropDownWidth = 220;
            this.comboBox_CakeKhamehType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CakeKhamehType.FormattingEnabled = true;
            this.comboBox_CakeKhamehType.IntegralHeight = false;
            this.comboBox_CakeKhamehType.ItemHeight = 26;
            this.comboBox_CakeKhamehType.Location = new System.Drawing.Point(294, 58);
            this.comboBox_CakeKhamehType.Name = "comboBox_CakeKhamehType";
            this.comboBox_CakeKhamehType.RightToLeft = RightToLeft.Yes;
            this.comboBox_CakeKhamehType.Size = new System.Drawing.Size(156, 34);
            this.comboBox_CakeKhamehType.TabIndex = 50;
            this.comboBox_CakeKhamehType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CakeKhamehType_SelectionChangeCommitted);
            this.comboBox_CakeKhamehType.KeyPress += new KeyPressEventHandler(this.comboBox_CakeKhamehType_KeyPress);
            // 
            // label18
            // 
            this.label18.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label18.Location = new System.Drawing.Point(711, 131);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 48);
            this.label18.TabIndex = 48;
            this.label18.Text = "حدود وزن سفارش به کیلو";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // textBox_ProductCode
            // 
            this.textBox_ProductCode.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_ProductCode.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_ProductCode.Location = new System.Drawing.Point(294, 18);
            this.textBox_ProductCode.MaxLength = 61;
            this.textBox_ProductCode.Name = "textBox_ProductCode";
            this.textBox_ProductCode.Size = new System.Drawing.Size(78, 33);
            this.textBox_ProductCode.TabIndex = 49;
            this.textBox_ProductCode.KeyPress += new KeyPressEventHandler(this.textBox_ProductCode_KeyPress);
            // 
            // label17
            // 
            this.label17.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(378, 24);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(56, 21);
            this.label17.TabIndex = 48;
            this.label17.Text = "کد فروش";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // comboBox_CakeMaghzType
            // 
            this.comboBox_CakeMaghzType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_CakeMaghzType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_CakeMaghzType.DropDownHeight = 300;
            this.comboBox_CakeMaghzType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CakeMaghzType.DropDownWidth = 220;
            this.comboBox_CakeMaghzType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CakeMaghzType.FormattingEnabled = true;
            this.comboBox_CakeMaghzType.IntegralHeight = false;
            this.comboBox_CakeMaghzType.ItemHeight = 26;
            this.comboBox_CakeMaghzType.Location = new System.Drawing.Point(294, 97);
            this.comboBox_CakeMaghzType.Name = "comboBox_CakeMaghzType";
            this.comboBox_CakeMaghzType.RightToLeft = RightToLeft.Yes;
            this.comboBox_CakeMaghzType.Size = new System.Drawing.Size(156, 34);
            this.comboBox_CakeMaghzType.TabIndex = 56;
            this.comboBox_CakeMaghzType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CakeMaghzType_SelectionChangeCommitted);
            this.comboBox_CakeMaghzType.KeyPress += new KeyPressEventHandler(this.comboBox_CakeMaghzType_KeyPress);
            // 
            // label16
            // 
            this.label16.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(171, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(80, 21);
            this.label16.TabIndex = 55;
            this.label16.Text = "انتخاب طرح از";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // comboBox_CakePictureTarhType
            // 
            this.comboBox_CakePictureTarhType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_CakePictureTarhType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_CakePictureTarhType.DropDownHeight = 300;
            this.comboBox_CakePictureTarhType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CakePictureTarhType.DropDownWidth = 220;
            this.comboBox_CakePictureTarhType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CakePictureTarhType.FormattingEnabled = true;
            this.comboBox_CakePictureTarhType.IntegralHeight = false;
            this.comboBox_CakePictureTarhType.ItemHeight = 26;
            this.comboBox_CakePictureTarhType.Items.AddRange(new object[] {
            "آرشیوی",
            "فایل مشتری"});
            this.comboBox_CakePictureTarhType.Location = new System.Drawing.Point(12, 58);
            this.comboBox_CakePictureTarhType.Name = "comboBox_CakePictureTarhType";
            this.comboBox_CakePictureTarhType.RightToLeft = RightToLeft.Yes;
            this.comboBox_CakePictureTarhType.Size = new System.Drawing.Size(154, 34);
            this.comboBox_CakePictureTarhType.TabIndex = 54;
            this.comboBox_CakePictureTarhType.SelectedIndexChanged += new System.EventHandler(this.comboBox_CakePictureTarhType_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(456, 104);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(83, 21);
            this.label15.TabIndex = 53;
            this.label15.Text = "نوع مغز / میوه";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // comboBox_CakeSponchType
            // 
            this.comboBox_CakeSponchType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_CakeSponchType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_CakeSponchType.DropDownHeight = 300;
            this.comboBox_CakeSponchType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CakeSponchType.DropDownWidth = 220;
            this.comboBox_CakeSponchType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CakeSponchType.FormattingEnabled = true;
            this.comboBox_CakeSponchType.IntegralHeight = false;
            this.comboBox_CakeSponchType.ItemHeight = 26;
            this.comboBox_CakeSponchType.Location = new System.Drawing.Point(543, 97);
            this.comboBox_CakeSponchType.Name = "comboBox_CakeSponchType";
            this.comboBox_CakeSponchType.RightToLeft = RightToLeft.Yes;
            this.comboBox_CakeSponchType.Size = new System.Drawing.Size(156, 34);
            this.comboBox_CakeSponchType.TabIndex = 52;
            this.comboBox_CakeSponchType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CakeSponchType_SelectionChangeCommitted);
            this.comboBox_CakeSponchType.KeyPress += new KeyPressEventHandler(this.comboBox_CakeSponchType_KeyPress);
            // 
            // label14
            // 
            this.label14.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(711, 104);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(67, 21);
            this.label14.TabIndex = 51;
            this.label14.Text = "نوع اسپونچ";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(455, 65);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(54, 21);
            this.label12.TabIndex = 49;
            this.label12.Text = "نوع خامه";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // comboBox_CakeType
            // 
            this.comboBox_CakeType.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_CakeType.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_CakeType.DropDownHeight = 300;
            this.comboBox_CakeType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_CakeType.DropDownWidth = 220;
            this.comboBox_CakeType.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_CakeType.FormattingEnabled = true;
            this.comboBox_CakeType.IntegralHeight = false;
            this.comboBox_CakeType.ItemHeight = 26;
            this.comboBox_CakeType.Location = new System.Drawing.Point(543, 58);
            this.comboBox_CakeType.Name = "comboBox_CakeType";
            this.comboBox_CakeType.RightToLeft = RightToLeft.Yes;
            this.comboBox_CakeType.Size = new System.Drawing.Size(156, 34);
            this.comboBox_CakeType.TabIndex = 48;
            this.comboBox_CakeType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_CakeType_SelectionChangeCommitted);
            this.comboBox_CakeType.KeyPress += new KeyPressEventHandler(this.comboBox_CakeType_KeyPress);
            // 
            // label7
            // 
            this.label7.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(711, 65);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(51, 21);
            this.label7.TabIndex = 48;
            this.label7.Text = "نوع کیک";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SefareshDate
            // 
            this.maskedEditBox_SefareshDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_SefareshDate.Location = new System.Drawing.Point(7, 22);
            this.maskedEditBox_SefareshDate.Mask = "0000/00/00";
            this.maskedEditBox_SefareshDate.Name = "maskedEditBox_SefareshDate";
            this.maskedEditBox_SefareshDate.RightToLeft = RightToLeft.No;
            this.maskedEditBox_SefareshDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_SefareshDate.TabIndex = 10;
            this.maskedEditBox_SefareshDate.Validating += new CancelEventHandler(this.maskedEditBox_SefareshDate_Validating);
            // 
            // panel4
            // 
            this.panel4.BorderStyle = BorderStyle.Fixed3D;
            this.panel4.Controls.Add(this.pictureBox1);
            this.panel4.Location = new System.Drawing.Point(5, 190);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(295, 222);
            this.panel4.TabIndex = 76;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = BorderStyle.Fixed3D;
            this.pictureBox1.Dock = DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(291, 218);
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_Comment.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Comment.Location = new System.Drawing.Point(5, 470);
            this.textBox_Comment.MaxLength = 1000;
            this.textBox_Comment.Multiline = true;
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(295, 62);
            this.textBox_Comment.TabIndex = 49;
            // 
            // button_SelectPicture
            // 
            this.button_SelectPicture.Location = new System.Drawing.Point(166, 149);
            this.button_SelectPicture.Name = "button_SelectPicture";
            this.button_SelectPicture.Size = new System.Drawing.Size(132, 37);
            this.button_SelectPicture.TabIndex = 77;
            this.button_SelectPicture.Text = "انتخاب عکس";
            this.button_SelectPicture.UseCompatibleTextRendering = true;
            this.button_SelectPicture.UseVisualStyleBackColor = true;
            this.button_SelectPicture.Click += new System.EventHandler(this.button_SelectPicture_Click);
            // 
            // uiGroupBox_Amani
            // 
            this.uiGroupBox_Amani.Controls.Add(this.numericEditBox_AmaniTotalPrice);
            this.uiGroupBox_Amani.Controls.Add(this.numericEditBox_AmaniPrice);
            this.uiGroupBox_Amani.Controls.Add(this.label22);
            this.uiGroupBox_Amani.Controls.Add(this.textBox_AmaniComment);
            this.uiGroupBox_Amani.Controls.Add(this.label33);
            this.uiGroupBox_Amani.Controls.Add(this.label35);
            this.uiGroupBox_Amani.Controls.Add(this.comboBox_Amani);
            this.uiGroupBox_Amani.Controls.Add(this.textBox_AmaniFew);
            this.uiGroupBox_Amani.Controls.Add(this.label31);
            this.uiGroupBox_Amani.Controls.Add(this.label34);
            this.uiGroupBox_Amani.Location = new System.Drawing.Point(313, 455);
            this.uiGroupBox_Amani.Name = "uiGroupBox_Amani";
            this.uiGroupBox_Amani.Size = new System.Drawing.Size(815, 100);
            this.uiGroupBox_Amani.TabIndex = 78;
            this.uiGroupBox_Amani.Text = "                                 ";
            this.uiGroupBox_Amani.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_AmaniTotalPrice
            // 
            this.numericEditBox_AmaniTotalPrice.DecimalDigits = 0;
            this.numericEditBox_AmaniTotalPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_AmaniTotalPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_AmaniTotalPrice.FormatString = "N0";
            this.numericEditBox_AmaniTotalPrice.Location = new System.Drawing.Point(73, 56);
            this.numericEditBox_AmaniTotalPrice.Margin = new Padding(2);
            this.numericEditBox_AmaniTotalPrice.MaxLength = 13;
            this.numericEditBox_AmaniTotalPrice.Name = "numericEditBox_AmaniTotalPrice";
            this.numericEditBox_AmaniTotalPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_AmaniTotalPrice.TabIndex = 85;
            this.numericEditBox_AmaniTotalPrice.Text = "0";
            this.numericEditBox_AmaniTotalPrice.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_AmaniPrice
            // 
            this.numericEditBox_AmaniPrice.DecimalDigits = 0;
            this.numericEditBox_AmaniPrice.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold);
            this.numericEditBox_AmaniPrice.ForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_AmaniPrice.FormatString = "N0";
            this.numericEditBox_AmaniPrice.Location = new System.Drawing.Point(355, 56);
            this.numericEditBox_AmaniPrice.Margin = new Padding(2);
            this.numericEditBox_AmaniPrice.MaxLength = 13;
            this.numericEditBox_AmaniPrice.Name = "numericEditBox_AmaniPrice";
            this.numericEditBox_AmaniPrice.Size = new System.Drawing.Size(154, 33);
            this.numericEditBox_AmaniPrice.TabIndex = 84;
            this.numericEditBox_AmaniPrice.Text = "0";
            this.numericEditBox_AmaniPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_AmaniPrice.ValueChanged += new EventHandler(this.numericEditBox_AmaniPrice_ValueChanged);
            this.numericEditBox_AmaniPrice.KeyPress += new KeyPressEventHandler(this.numericEditBox_AmaniPrice_KeyPress);
            // 
            // label22
            // 
            this.label22.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(233, 62);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(92, 21);
            this.label22.TabIndex = 82;
            this.label22.Text = "جمع مبلغ ودیعه";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // textBox_AmaniComment
            // 
            this.textBox_AmaniComment.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_AmaniComment.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AmaniComment.Location = new System.Drawing.Point(9, 18);
            this.textBox_AmaniComment.MaxLength = 100;
            this.textBox_AmaniComment.Name = "textBox_AmaniComment";
            this.textBox_AmaniComment.Size = new System.Drawing.Size(218, 33);
            this.textBox_AmaniComment.TabIndex = 81;
            // 
            // label33
            // 
            this.label33.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(233, 24);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(60, 21);
            this.label33.TabIndex = 80;
            this.label33.Text = "مشخصات";
            this.label33.UseCompatibleTextRendering = true;
            // 
            // label35
            // 
            this.label35.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(517, 62);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(63, 21);
            this.label35.TabIndex = 79;
            this.label35.Text = "مبلغ ودیعه";
            this.label35.UseCompatibleTextRendering = true;
            // 
            // comboBox_Amani
            // 
            this.comboBox_Amani.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.comboBox_Amani.BackColor = System.Drawing.Color.LightSteelBlue;
            this.comboBox_Amani.DropDownHeight = 300;
            this.comboBox_Amani.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboBox_Amani.DropDownWidth = 220;
            this.comboBox_Amani.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Amani.FormattingEnabled = true;
            this.comboBox_Amani.IntegralHeight = false;
            this.comboBox_Amani.ItemHeight = 26;
            this.comboBox_Amani.Location = new System.Drawing.Point(294, 17);
            this.comboBox_Amani.Name = "comboBox_Amani";
            this.comboBox_Amani.RightToLeft = RightToLeft.Yes;
            this.comboBox_Amani.Size = new System.Drawing.Size(405, 34);
            this.comboBox_Amani.TabIndex = 81;
            this.comboBox_Amani.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Amani_SelectionChangeCommitted);
            this.comboBox_Amani.KeyPress += new KeyPressEventHandler(this.comboBox_Amani_KeyPress);
            // 
            // textBox_AmaniFew
            // 
            this.textBox_AmaniFew.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.textBox_AmaniFew.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_AmaniFew.Location = new System.Drawing.Point(586, 56);
            this.textBox_AmaniFew.MaxLength = 10;
            this.textBox_AmaniFew.Name = "textBox_AmaniFew";
            this.textBox_AmaniFew.Size = new System.Drawing.Size(113, 33);
            this.textBox_AmaniFew.TabIndex = 79;
            this.textBox_AmaniFew.TextChanged += new System.EventHandler(this.textBox_AmaniFew_TextChanged);
            this.textBox_AmaniFew.Validated += new System.EventHandler(this.textBox_AmaniFew_Validated);
            this.textBox_AmaniFew.Validating += new CancelEventHandler(this.textBox_AmaniFew_Validating);
            // 
            // label31
            // 
            this.label31.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(705, 24);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(90, 21);
            this.label31.TabIndex = 80;
            this.label31.Text = "نام کالای امانی";
            this.label31.UseCompatibleTextRendering = true;
            // 
            // label34
            // 
            this.label34.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(705, 62);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(32, 21);
            this.label34.TabIndex = 78;
            this.label34.Text = "تعداد";
            this.label34.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.maskedEditBox_SefareshDate);
            this.uiGroupBox6.Location = new System.Drawing.Point(174, 15);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(156, 64);
            this.uiGroupBox6.TabIndex = 79;
            this.uiGroupBox6.Text = "تاریخ سفارش  ";
            this.uiGroupBox6.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.maskedEditBox_TahvilDate);
            this.uiGroupBox7.Controls.Add(this.integerUpDown_TahvilSecond);
            this.uiGroupBox7.Controls.Add(this.label6);
            this.uiGroupBox7.Controls.Add(this.label11);
            this.uiGroupBox7.Controls.Add(this.label21);
            this.uiGroupBox7.Controls.Add(this.integerUpDown_TahvilMinute);
            this.uiGroupBox7.Controls.Add(this.integerUpDown_TahvilHour);
            this.uiGroupBox7.Location = new System.Drawing.Point(12, 15);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(156, 128);
            this.uiGroupBox7.TabIndex = 80;
            this.uiGroupBox7.Text = "تاریخ و ساعت تحویل";
            this.uiGroupBox7.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_TahvilDate
            // 
            this.maskedEditBox_TahvilDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_TahvilDate.Location = new System.Drawing.Point(7, 22);
            this.maskedEditBox_TahvilDate.Mask = "0000/00/00";
            this.maskedEditBox_TahvilDate.Name = "maskedEditBox_TahvilDate";
            this.maskedEditBox_TahvilDate.RightToLeft = RightToLeft.No;
            this.maskedEditBox_TahvilDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_TahvilDate.TabIndex = 10;
            this.maskedEditBox_TahvilDate.Validating += new CancelEventHandler(this.maskedEditBox_TahvilDate_Validating);
            // 
            // integerUpDown_TahvilSecond
            // 
            this.integerUpDown_TahvilSecond.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_TahvilSecond.Location = new System.Drawing.Point(101, 63);
            this.integerUpDown_TahvilSecond.Maximum = 59;
            this.integerUpDown_TahvilSecond.MaxLength = 2;
            this.integerUpDown_TahvilSecond.Name = "integerUpDown_TahvilSecond";
            this.integerUpDown_TahvilSecond.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_TahvilSecond.TabIndex = 32;
            this.integerUpDown_TahvilSecond.UseCompatibleTextRendering = true;
            this.integerUpDown_TahvilSecond.Visible = false;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(42, 21);
            this.label6.TabIndex = 33;
            this.label6.Text = "ساعت";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(65, 104);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(36, 21);
            this.label11.TabIndex = 34;
            this.label11.Text = "دقیقه";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(118, 104);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(29, 21);
            this.label21.TabIndex = 35;
            this.label21.Text = "ثانیه";
            this.label21.UseCompatibleTextRendering = true;
            this.label21.Visible = false;
            // 
            // integerUpDown_TahvilMinute
            // 
            this.integerUpDown_TahvilMinute.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_TahvilMinute.Location = new System.Drawing.Point(54, 63);
            this.integerUpDown_TahvilMinute.Maximum = 59;
            this.integerUpDown_TahvilMinute.MaxLength = 2;
            this.integerUpDown_TahvilMinute.Name = "integerUpDown_TahvilMinute";
            this.integerUpDown_TahvilMinute.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_TahvilMinute.TabIndex = 36;
            this.integerUpDown_TahvilMinute.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_TahvilHour
            // 
            this.integerUpDown_TahvilHour.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_TahvilHour.Location = new System.Drawing.Point(7, 63);
            this.integerUpDown_TahvilHour.Maximum = 23;
            this.integerUpDown_TahvilHour.MaxLength = 2;
            this.integerUpDown_TahvilHour.Name = "integerUpDown_TahvilHour";
            this.integerUpDown_TahvilHour.Size = new System.Drawing.Size(46, 38);
            this.integerUpDown_TahvilHour.TabIndex = 37;
            this.integerUpDown_TahvilHour.UseCompatibleTextRendering = true;
            // 
            // button_DeletePicture
            // 
            this.button_DeletePicture.Location = new System.Drawing.Point(7, 149);
            this.button_DeletePicture.Name = "button_DeletePicture";
            this.button_DeletePicture.Size = new System.Drawing.Size(131, 37);
            this.button_DeletePicture.TabIndex = 81;
            this.button_DeletePicture.Text = "حذف عکس";
            this.button_DeletePicture.UseCompatibleTextRendering = true;
            this.button_DeletePicture.UseVisualStyleBackColor = true;
            this.button_DeletePicture.Click += new System.EventHandler(this.button_DeletePicture_Click);
            // 
            // checkBox_Amani
            // 
            this.checkBox_Amani.AutoSize = true;
            this.checkBox_Amani.Location = new System.Drawing.Point(998, 445);
            this.checkBox_Amani.Name = "checkBox_Amani";
            this.checkBox_Amani.Size = new System.Drawing.Size(114, 22);
            this.checkBox_Amani.TabIndex = 82;
            this.checkBox_Amani.Text = "کالای امانی دارد";
            this.checkBox_Amani.UseCompatibleTextRendering = true;
            this.checkBox_Amani.UseVisualStyleBackColor = true;
            this.checkBox_Amani.CheckedChanged += new System.EventHandler(this.checkBox_Amani_CheckedChanged);
            // 
            // label29
            // 
            this.label29.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(198, 446);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(102, 21);
            this.label29.TabIndex = 48;
            this.label29.Text = "توضیحات سفارش";
            this.label29.UseCompatibleTextRendering = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // textBox_CakePicturePath
            // 
            this.textBox_CakePicturePath.Location = new System.Drawing.Point(7, 416);
            this.textBox_CakePicturePath.Name = "textBox_CakePicturePath";
            this.textBox_CakePicturePath.ReadOnly = true;
            this.textBox_CakePicturePath.RightToLeft = RightToLeft.No;
            this.textBox_CakePicturePath.Size = new System.Drawing.Size(293, 23);
            this.textBox_CakePicturePath.TabIndex = 83;
            // 
            // integerUpDown1
            // 
            this.integerUpDown1.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown1.Location = new System.Drawing.Point(472, 22);
            this.integerUpDown1.Maximum = 6;
            this.integerUpDown1.Name = "integerUpDown1";
            this.integerUpDown1.Size = new System.Drawing.Size(49, 33);
            this.integerUpDown1.TabIndex = 17;
            this.integerUpDown1.UseCompatibleTextRendering = true;
            this.integerUpDown1.ValueChanged += new System.EventHandler(integerUpDown1_ValueChanged);
            // 
            // label_FewPrint
            // 
            this.label_FewPrint.AutoSize = true;
            this.label_FewPrint.Location = new System.Drawing.Point(538, 28);
            this.label_FewPrint.Name = "label_FewPrint";
            this.label_FewPrint.Size = new System.Drawing.Size(60, 21);
            this.label_FewPrint.TabIndex = 16;
            this.label_FewPrint.Text = "تعداد چاپ";
            this.label_FewPrint.UseCompatibleTextRendering = true;
            // 
            // checkBox_Print
            // 
            this.checkBox_Print.AutoSize = true;
            this.checkBox_Print.Location = new System.Drawing.Point(336, 25);
            this.checkBox_Print.Name = "checkBox_Print";
            this.checkBox_Print.RightToLeft = RightToLeft.No;
            this.checkBox_Print.Size = new System.Drawing.Size(117, 22);
            this.checkBox_Print.TabIndex = 15;
            this.checkBox_Print.Text = "چاپ پس از تائید ";
            this.checkBox_Print.UseCompatibleTextRendering = true;
            this.checkBox_Print.UseVisualStyleBackColor = true;
            // 
            // checkBox_sendSMS
            // 
            this.checkBox_sendSMS.AutoSize = true;
            this.checkBox_sendSMS.Location = new System.Drawing.Point(634, 28);
            this.checkBox_sendSMS.Name = "checkBox_sendSMS";
            this.checkBox_sendSMS.RightToLeft = RightToLeft.No;
            this.checkBox_sendSMS.Size = new System.Drawing.Size(218, 22);
            this.checkBox_sendSMS.TabIndex = 18;
            this.checkBox_sendSMS.Text = "ارسال پیامک به مشتری بعد از تایید";
            this.checkBox_sendSMS.UseCompatibleTextRendering = true;
            this.checkBox_sendSMS.UseVisualStyleBackColor = true;
            // 
            // SefareshCakeNewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(1140, 688);
            this.Margin = new Padding(6);
            this.Name = "SefareshCakeNewForm";
            this.Text = "SefareshCakeNewForm";
            this.Load += new System.EventHandler(this.SefareshCakeNewForm_Load);
            this.FormClosing += new FormClosingEventHandler(this.SefareshCakeNewForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.uiGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.panel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Amani)).EndInit();
            this.uiGroupBox_Amani.ResumeLayout(false);
            this.uiGroupBox_Amani.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


    }
}
