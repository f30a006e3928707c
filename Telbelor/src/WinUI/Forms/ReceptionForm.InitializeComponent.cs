/*
 * Creates and lays out the guest reception form's controls, then wires their events to the form's
 * handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Janus.Windows.GridEX;
using Janus.Windows.GridEX.EditControls;

namespace Telbelor.WinUI.Forms
{
	/// <summary>
	/// فرم ثبت نام مهمان
	/// </summary>
	public partial class ReceptionForm : BaseForm1
	{
        /// <summary>
        /// Containers suspend layout until every child is added and configured, then resume it once
        /// at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.comboBox_RoomNumber = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox_Customer = new System.Windows.Forms.ComboBox();
            this.maskedEditBox_CheckInDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_CheckOutDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.integerUpDown_FewEghamat = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_Description = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.comboBox_RoomPazireshType = new System.Windows.Forms.ComboBox();
            this.label36 = new System.Windows.Forms.Label();
            this.groupBox_ConvertDate = new System.Windows.Forms.GroupBox();
            this.maskedEditBox_MiladiDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.button_ConvertMiladiToShamsiDate = new System.Windows.Forms.Button();
            this.maskedEditBox_ShamsiDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.button_Hamrahan = new System.Windows.Forms.Button();
            this.label_CountryCode = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.numericEditBox_TotalPrice = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_FewTakht = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label32 = new System.Windows.Forms.Label();
            this.comboBox_MosaferType = new System.Windows.Forms.ComboBox();
            this.label31 = new System.Windows.Forms.Label();
            this.uiGroupBox_Visa = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_VisaExpireDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_VisaType = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.textBox_VisaNumber = new System.Windows.Forms.TextBox();
            this.comboBox_Melliyat = new System.Windows.Forms.ComboBox();
            this.textBox_ReasonToTravel = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.uiGroupBox_Gozarnameh = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox_GozarnamehExpireDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_GozarnamehType = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_GozarnamehNumber = new System.Windows.Forms.TextBox();
            this.comboBox_Sex = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.maskedEditBox_PazireshDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.uiGroupBox7 = new Janus.Windows.EditControls.UIGroupBox();
            this.numericEditBox_Discount = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label6 = new System.Windows.Forms.Label();
            this.numericEditBox_FNesieh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label35 = new System.Windows.Forms.Label();
            this.numericEditBox_Pos = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.comboBox_Cash = new System.Windows.Forms.ComboBox();
            this.comboBox_CartBank = new System.Windows.Forms.ComboBox();
            this.label30 = new System.Windows.Forms.Label();
            this.numericEditBox_FNaghd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label29 = new System.Windows.Forms.Label();
            this.textBox_PazireshNumber = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.numericEditBox_RoomPriceInOneDay = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label28 = new System.Windows.Forms.Label();
            this.uiGroupBox6 = new Janus.Windows.EditControls.UIGroupBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_KhodroPelak = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_KhodroColor = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_KhodroType = new System.Windows.Forms.TextBox();
            this.uiGroupBox5 = new Janus.Windows.EditControls.UIGroupBox();
            this.textBox_SayerText = new System.Windows.Forms.TextBox();
            this.checkBox_Sayer = new System.Windows.Forms.CheckBox();
            this.checkBox_CarteMelli = new System.Windows.Forms.CheckBox();
            this.checkBox_Govahinameh = new System.Windows.Forms.CheckBox();
            this.checkBox_Shenasnameh = new System.Windows.Forms.CheckBox();
            this.checkBox_GozarNameh = new System.Windows.Forms.CheckBox();
            this.textBox_Maghsad = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_Mabda = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_SodoorLocation = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.maskedEditBox_BirthDay = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_FatherName = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.button_SendToPos = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox_ConvertDate.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Visa)).BeginInit();
            this.uiGroupBox_Visa.SuspendLayout();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Gozarnameh)).BeginInit();
            this.uiGroupBox_Gozarnameh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).BeginInit();
            this.uiGroupBox7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).BeginInit();
            this.uiGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).BeginInit();
            this.uiGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(905, 626);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 685);
            this.uiGroupBox2.Size = new System.Drawing.Size(905, 67);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(587, 233);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(36, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "اتاق :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // comboBox_RoomNumber
            // 
            this.comboBox_RoomNumber.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RoomNumber.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_RoomNumber.FormattingEnabled = true;
            this.comboBox_RoomNumber.Location = new System.Drawing.Point(466, 229);
            this.comboBox_RoomNumber.Name = "comboBox_RoomNumber";
            this.comboBox_RoomNumber.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.comboBox_RoomNumber.Size = new System.Drawing.Size(117, 27);
            this.comboBox_RoomNumber.TabIndex = 1;
            this.comboBox_RoomNumber.SelectionChangeCommitted += new System.EventHandler(this.comboBox_RoomNumber_SelectionChangeCommitted);
            this.comboBox_RoomNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_RoomNumber_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(802, 58);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(82, 21);
            this.label2.TabIndex = 2;
            this.label2.Text = "طرف حساب :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // comboBox_Customer
            // 
            this.comboBox_Customer.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Customer.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.comboBox_Customer.FormattingEnabled = true;
            this.comboBox_Customer.Location = new System.Drawing.Point(466, 54);
            this.comboBox_Customer.Name = "comboBox_Customer";
            this.comboBox_Customer.Size = new System.Drawing.Size(332, 27);
            this.comboBox_Customer.TabIndex = 3;
            this.comboBox_Customer.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Customer_SelectionChangeCommitted);
            this.comboBox_Customer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Customer_KeyPress);
            this.comboBox_Customer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Customer_KeyDown);
            // 
            // maskedEditBox_CheckInDate
            // 
            this.maskedEditBox_CheckInDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_CheckInDate.Location = new System.Drawing.Point(18, 41);
            this.maskedEditBox_CheckInDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_CheckInDate.Mask = "0000/00/00";
            this.maskedEditBox_CheckInDate.MaxLength = 10;
            this.maskedEditBox_CheckInDate.Name = "maskedEditBox_CheckInDate";
            this.maskedEditBox_CheckInDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckInDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_CheckInDate.TabIndex = 29;
            this.maskedEditBox_CheckInDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_CheckInDate.Validated += new System.EventHandler(this.maskedEditBox_CheckInDate_Validated);
            this.maskedEditBox_CheckInDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CheckInDate_Validating);
            this.maskedEditBox_CheckInDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_CheckInDate_KeyDown);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_CheckOutDate);
            this.uiGroupBox3.Controls.Add(this.label13);
            this.uiGroupBox3.Controls.Add(this.label3);
            this.uiGroupBox3.Controls.Add(this.maskedEditBox_CheckInDate);
            this.uiGroupBox3.Location = new System.Drawing.Point(234, 182);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(225, 139);
            this.uiGroupBox3.TabIndex = 30;
            this.uiGroupBox3.Text = "CheckIn   /   CheckOut      ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_CheckOutDate
            // 
            this.maskedEditBox_CheckOutDate.Enabled = false;
            this.maskedEditBox_CheckOutDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_CheckOutDate.Location = new System.Drawing.Point(18, 78);
            this.maskedEditBox_CheckOutDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_CheckOutDate.Mask = "0000/00/00";
            this.maskedEditBox_CheckOutDate.MaxLength = 10;
            this.maskedEditBox_CheckOutDate.Name = "maskedEditBox_CheckOutDate";
            this.maskedEditBox_CheckOutDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_CheckOutDate.Size = new System.Drawing.Size(89, 33);
            this.maskedEditBox_CheckOutDate.TabIndex = 30;
            this.maskedEditBox_CheckOutDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_CheckOutDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_CheckOutDate_Validating);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(114, 84);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(72, 21);
            this.label13.TabIndex = 6;
            this.label13.Text = "تاریخ خروج :";
            this.label13.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(114, 51);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(66, 21);
            this.label3.TabIndex = 30;
            this.label3.Text = "تاریخ ورود :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(802, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(75, 21);
            this.label5.TabIndex = 32;
            this.label5.Text = "مدت اقامت :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewEghamat
            // 
            this.integerUpDown_FewEghamat.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewEghamat.Location = new System.Drawing.Point(737, 236);
            this.integerUpDown_FewEghamat.Maximum = 366;
            this.integerUpDown_FewEghamat.MaxLength = 3;
            this.integerUpDown_FewEghamat.Minimum = 1;
            this.integerUpDown_FewEghamat.Name = "integerUpDown_FewEghamat";
            this.integerUpDown_FewEghamat.Size = new System.Drawing.Size(59, 38);
            this.integerUpDown_FewEghamat.TabIndex = 32;
            this.integerUpDown_FewEghamat.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewEghamat.UseCompatibleTextRendering = true;
            this.integerUpDown_FewEghamat.Value = 1;
            this.integerUpDown_FewEghamat.ValueChanged += new System.EventHandler(this.integerUpDown_FewEghamat_ValueChanged);
            this.integerUpDown_FewEghamat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.integerUpDown_FewEghamat_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_Description);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(3, 579);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(899, 44);
            this.panel1.TabIndex = 33;
            // 
            // textBox_Description
            // 
            this.textBox_Description.Location = new System.Drawing.Point(10, 9);
            this.textBox_Description.MaxLength = 500;
            this.textBox_Description.Name = "textBox_Description";
            this.textBox_Description.Size = new System.Drawing.Size(786, 23);
            this.textBox_Description.TabIndex = 1;
            this.textBox_Description.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Description_KeyDown);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(802, 12);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 21);
            this.label8.TabIndex = 0;
            this.label8.Text = "توضیحات :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.comboBox_RoomPazireshType);
            this.panel2.Controls.Add(this.label36);
            this.panel2.Controls.Add(this.groupBox_ConvertDate);
            this.panel2.Controls.Add(this.button_Hamrahan);
            this.panel2.Controls.Add(this.label_CountryCode);
            this.panel2.Controls.Add(this.label34);
            this.panel2.Controls.Add(this.label33);
            this.panel2.Controls.Add(this.numericEditBox_TotalPrice);
            this.panel2.Controls.Add(this.numericEditBox_FewTakht);
            this.panel2.Controls.Add(this.label32);
            this.panel2.Controls.Add(this.comboBox_MosaferType);
            this.panel2.Controls.Add(this.label31);
            this.panel2.Controls.Add(this.uiGroupBox_Visa);
            this.panel2.Controls.Add(this.comboBox_Melliyat);
            this.panel2.Controls.Add(this.textBox_ReasonToTravel);
            this.panel2.Controls.Add(this.label19);
            this.panel2.Controls.Add(this.panel3);
            this.panel2.Controls.Add(this.uiGroupBox_Gozarnameh);
            this.panel2.Controls.Add(this.comboBox_Sex);
            this.panel2.Controls.Add(this.label10);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.maskedEditBox_PazireshDate);
            this.panel2.Controls.Add(this.uiGroupBox7);
            this.panel2.Controls.Add(this.textBox_PazireshNumber);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.numericEditBox_RoomPriceInOneDay);
            this.panel2.Controls.Add(this.label28);
            this.panel2.Controls.Add(this.uiGroupBox6);
            this.panel2.Controls.Add(this.uiGroupBox5);
            this.panel2.Controls.Add(this.textBox_Maghsad);
            this.panel2.Controls.Add(this.label25);
            this.panel2.Controls.Add(this.textBox_Mabda);
            this.panel2.Controls.Add(this.label24);
            this.panel2.Controls.Add(this.label22);
            this.panel2.Controls.Add(this.textBox_SodoorLocation);
            this.panel2.Controls.Add(this.label21);
            this.panel2.Controls.Add(this.label20);
            this.panel2.Controls.Add(this.maskedEditBox_BirthDay);
            this.panel2.Controls.Add(this.textBox_FatherName);
            this.panel2.Controls.Add(this.label18);
            this.panel2.Controls.Add(this.label9);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.integerUpDown_FewEghamat);
            this.panel2.Controls.Add(this.comboBox_RoomNumber);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.comboBox_Customer);
            this.panel2.Controls.Add(this.uiGroupBox3);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(3, 2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(899, 577);
            this.panel2.TabIndex = 34;
            // 
            // comboBox_RoomPazireshType
            // 
            this.comboBox_RoomPazireshType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_RoomPazireshType.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_RoomPazireshType.FormattingEnabled = true;
            this.comboBox_RoomPazireshType.Items.AddRange(new object[] {
            "بدون ویزا",
            "با ویزا"});
            this.comboBox_RoomPazireshType.Location = new System.Drawing.Point(215, 16);
            this.comboBox_RoomPazireshType.Name = "comboBox_RoomPazireshType";
            this.comboBox_RoomPazireshType.Size = new System.Drawing.Size(167, 27);
            this.comboBox_RoomPazireshType.TabIndex = 84;
            this.comboBox_RoomPazireshType.SelectionChangeCommitted += new System.EventHandler(this.comboBox_RoomPazireshType_SelectionChangeCommitted);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(384, 20);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(72, 21);
            this.label36.TabIndex = 83;
            this.label36.Text = "نوع پذیرش :";
            this.label36.UseCompatibleTextRendering = true;
            // 
            // groupBox_ConvertDate
            // 
            this.groupBox_ConvertDate.Controls.Add(this.maskedEditBox_MiladiDate);
            this.groupBox_ConvertDate.Controls.Add(this.button_ConvertMiladiToShamsiDate);
            this.groupBox_ConvertDate.Controls.Add(this.maskedEditBox_ShamsiDate);
            this.groupBox_ConvertDate.Location = new System.Drawing.Point(3, 473);
            this.groupBox_ConvertDate.Name = "groupBox_ConvertDate";
            this.groupBox_ConvertDate.Size = new System.Drawing.Size(456, 60);
            this.groupBox_ConvertDate.TabIndex = 82;
            this.groupBox_ConvertDate.TabStop = false;
            this.groupBox_ConvertDate.Text = "تبدیل تاریخ میلادی به شمسی     ";
            this.groupBox_ConvertDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_MiladiDate
            // 
            this.maskedEditBox_MiladiDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_MiladiDate.Location = new System.Drawing.Point(172, 19);
            this.maskedEditBox_MiladiDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_MiladiDate.Mask = "0000/00/00";
            this.maskedEditBox_MiladiDate.MaxLength = 10;
            this.maskedEditBox_MiladiDate.Name = "maskedEditBox_MiladiDate";
            this.maskedEditBox_MiladiDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_MiladiDate.Size = new System.Drawing.Size(92, 33);
            this.maskedEditBox_MiladiDate.TabIndex = 56;
            this.maskedEditBox_MiladiDate.UseCompatibleTextRendering = true;
            // 
            // button_ConvertMiladiToShamsiDate
            // 
            this.button_ConvertMiladiToShamsiDate.Location = new System.Drawing.Point(103, 19);
            this.button_ConvertMiladiToShamsiDate.Name = "button_ConvertMiladiToShamsiDate";
            this.button_ConvertMiladiToShamsiDate.Size = new System.Drawing.Size(65, 34);
            this.button_ConvertMiladiToShamsiDate.TabIndex = 81;
            this.button_ConvertMiladiToShamsiDate.Text = "تبدیل";
            this.button_ConvertMiladiToShamsiDate.UseCompatibleTextRendering = true;
            this.button_ConvertMiladiToShamsiDate.UseVisualStyleBackColor = true;
            this.button_ConvertMiladiToShamsiDate.Click += new System.EventHandler(this.button_ConvertMiladiToShamsiDate_Click);
            // 
            // maskedEditBox_ShamsiDate
            // 
            this.maskedEditBox_ShamsiDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ShamsiDate.Location = new System.Drawing.Point(7, 19);
            this.maskedEditBox_ShamsiDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_ShamsiDate.Mask = "0000/00/00";
            this.maskedEditBox_ShamsiDate.MaxLength = 10;
            this.maskedEditBox_ShamsiDate.Name = "maskedEditBox_ShamsiDate";
            this.maskedEditBox_ShamsiDate.ReadOnly = true;
            this.maskedEditBox_ShamsiDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ShamsiDate.Size = new System.Drawing.Size(92, 33);
            this.maskedEditBox_ShamsiDate.TabIndex = 80;
            this.maskedEditBox_ShamsiDate.UseCompatibleTextRendering = true;
            // 
            // button_Hamrahan
            // 
            this.button_Hamrahan.Location = new System.Drawing.Point(656, 281);
            this.button_Hamrahan.Name = "button_Hamrahan";
            this.button_Hamrahan.Size = new System.Drawing.Size(217, 38);
            this.button_Hamrahan.TabIndex = 78;
            this.button_Hamrahan.Text = "ثبت همراهان";
            this.button_Hamrahan.UseCompatibleTextRendering = true;
            this.button_Hamrahan.UseVisualStyleBackColor = true;
            this.button_Hamrahan.Click += new System.EventHandler(this.button_Hamrahan_Click);
            // 
            // label_CountryCode
            // 
            this.label_CountryCode.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_CountryCode.Location = new System.Drawing.Point(466, 205);
            this.label_CountryCode.Name = "label_CountryCode";
            this.label_CountryCode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label_CountryCode.Size = new System.Drawing.Size(115, 21);
            this.label_CountryCode.TabIndex = 77;
            this.label_CountryCode.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_CountryCode.UseCompatibleTextRendering = true;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(587, 207);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(27, 21);
            this.label34.TabIndex = 76;
            this.label34.Text = "کد :";
            this.label34.UseCompatibleTextRendering = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.BackColor = System.Drawing.Color.Black;
            this.label33.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label33.ForeColor = System.Drawing.Color.Yellow;
            this.label33.Location = new System.Drawing.Point(369, 545);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(92, 29);
            this.label33.TabIndex = 57;
            this.label33.Text = "مبلغ کل :";
            this.label33.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_TotalPrice
            // 
            this.numericEditBox_TotalPrice.ButtonFont = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_TotalPrice.DecimalDigits = 0;
            this.numericEditBox_TotalPrice.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_TotalPrice.Location = new System.Drawing.Point(97, 538);
            this.numericEditBox_TotalPrice.Name = "numericEditBox_TotalPrice";
            this.numericEditBox_TotalPrice.ReadOnly = true;
            this.numericEditBox_TotalPrice.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_TotalPrice.Size = new System.Drawing.Size(266, 40);
            this.numericEditBox_TotalPrice.TabIndex = 75;
            this.numericEditBox_TotalPrice.Text = "0";
            this.numericEditBox_TotalPrice.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_TotalPrice.UseCompatibleTextRendering = true;
            this.numericEditBox_TotalPrice.ValueChanged += new System.EventHandler(this.numericEditBox_TotalPrice_ValueChanged);
            // 
            // numericEditBox_FewTakht
            // 
            this.numericEditBox_FewTakht.DecimalDigits = 0;
            this.numericEditBox_FewTakht.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FewTakht.Location = new System.Drawing.Point(466, 262);
            this.numericEditBox_FewTakht.Name = "numericEditBox_FewTakht";
            this.numericEditBox_FewTakht.ReadOnly = true;
            this.numericEditBox_FewTakht.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_FewTakht.Size = new System.Drawing.Size(116, 27);
            this.numericEditBox_FewTakht.TabIndex = 74;
            this.numericEditBox_FewTakht.Text = "0";
            this.numericEditBox_FewTakht.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_FewTakht.UseCompatibleTextRendering = true;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(584, 267);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(70, 21);
            this.label32.TabIndex = 73;
            this.label32.Text = "تعداد تخت :";
            this.label32.UseCompatibleTextRendering = true;
            // 
            // comboBox_MosaferType
            // 
            this.comboBox_MosaferType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MosaferType.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_MosaferType.FormattingEnabled = true;
            this.comboBox_MosaferType.Items.AddRange(new object[] {
            "بدون ویزا",
            "با ویزا"});
            this.comboBox_MosaferType.Location = new System.Drawing.Point(466, 118);
            this.comboBox_MosaferType.Name = "comboBox_MosaferType";
            this.comboBox_MosaferType.Size = new System.Drawing.Size(116, 27);
            this.comboBox_MosaferType.TabIndex = 72;
            this.comboBox_MosaferType.SelectedIndexChanged += new System.EventHandler(this.comboBox_MosaferType_SelectedIndexChanged);
            this.comboBox_MosaferType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_MosaferType_KeyDown);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(584, 122);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(72, 21);
            this.label31.TabIndex = 71;
            this.label31.Text = "نوع مسافر :";
            this.label31.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Visa
            // 
            this.uiGroupBox_Visa.Controls.Add(this.maskedEditBox_VisaExpireDate);
            this.uiGroupBox_Visa.Controls.Add(this.textBox_VisaType);
            this.uiGroupBox_Visa.Controls.Add(this.label15);
            this.uiGroupBox_Visa.Controls.Add(this.label16);
            this.uiGroupBox_Visa.Controls.Add(this.label17);
            this.uiGroupBox_Visa.Controls.Add(this.textBox_VisaNumber);
            this.uiGroupBox_Visa.Location = new System.Drawing.Point(3, 330);
            this.uiGroupBox_Visa.Name = "uiGroupBox_Visa";
            this.uiGroupBox_Visa.Size = new System.Drawing.Size(225, 136);
            this.uiGroupBox_Visa.TabIndex = 65;
            this.uiGroupBox_Visa.Text = "مشخصات ویزا   ";
            this.uiGroupBox_Visa.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_VisaExpireDate
            // 
            this.maskedEditBox_VisaExpireDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_VisaExpireDate.Location = new System.Drawing.Point(64, 89);
            this.maskedEditBox_VisaExpireDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_VisaExpireDate.Mask = "0000/00/00";
            this.maskedEditBox_VisaExpireDate.MaxLength = 10;
            this.maskedEditBox_VisaExpireDate.Name = "maskedEditBox_VisaExpireDate";
            this.maskedEditBox_VisaExpireDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_VisaExpireDate.Size = new System.Drawing.Size(92, 33);
            this.maskedEditBox_VisaExpireDate.TabIndex = 56;
            this.maskedEditBox_VisaExpireDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_VisaExpireDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_VisaExpireDate_Validating);
            this.maskedEditBox_VisaExpireDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_VisaExpireDate_KeyDown);
            // 
            // textBox_VisaType
            // 
            this.textBox_VisaType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VisaType.Location = new System.Drawing.Point(67, 58);
            this.textBox_VisaType.MaxLength = 10;
            this.textBox_VisaType.Name = "textBox_VisaType";
            this.textBox_VisaType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_VisaType.Size = new System.Drawing.Size(89, 26);
            this.textBox_VisaType.TabIndex = 54;
            this.textBox_VisaType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VisaType_KeyDown);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(166, 98);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(47, 21);
            this.label15.TabIndex = 53;
            this.label15.Text = "اعتبار  :";
            this.label15.UseCompatibleTextRendering = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(166, 62);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(36, 21);
            this.label16.TabIndex = 52;
            this.label16.Text = "نوع  :";
            this.label16.UseCompatibleTextRendering = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(166, 34);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(54, 21);
            this.label17.TabIndex = 51;
            this.label17.Text = "شماره  :";
            this.label17.UseCompatibleTextRendering = true;
            // 
            // textBox_VisaNumber
            // 
            this.textBox_VisaNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_VisaNumber.Location = new System.Drawing.Point(6, 29);
            this.textBox_VisaNumber.MaxLength = 20;
            this.textBox_VisaNumber.Name = "textBox_VisaNumber";
            this.textBox_VisaNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_VisaNumber.Size = new System.Drawing.Size(150, 26);
            this.textBox_VisaNumber.TabIndex = 39;
            this.textBox_VisaNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_VisaNumber_KeyDown);
            // 
            // comboBox_Melliyat
            // 
            this.comboBox_Melliyat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Melliyat.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Melliyat.FormattingEnabled = true;
            this.comboBox_Melliyat.Location = new System.Drawing.Point(466, 176);
            this.comboBox_Melliyat.Name = "comboBox_Melliyat";
            this.comboBox_Melliyat.Size = new System.Drawing.Size(116, 27);
            this.comboBox_Melliyat.TabIndex = 70;
            this.comboBox_Melliyat.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Melliyat_SelectionChangeCommitted);
            this.comboBox_Melliyat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBox_Melliyat_KeyPress);
            this.comboBox_Melliyat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Melliyat_KeyDown);
            // 
            // textBox_ReasonToTravel
            // 
            this.textBox_ReasonToTravel.Location = new System.Drawing.Point(466, 149);
            this.textBox_ReasonToTravel.MaxLength = 50;
            this.textBox_ReasonToTravel.Name = "textBox_ReasonToTravel";
            this.textBox_ReasonToTravel.Size = new System.Drawing.Size(116, 23);
            this.textBox_ReasonToTravel.TabIndex = 68;
            this.textBox_ReasonToTravel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_ReasonToTravel_KeyDown);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(585, 154);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(90, 21);
            this.label19.TabIndex = 67;
            this.label19.Text = "علت مسافرت :";
            this.label19.UseCompatibleTextRendering = true;
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel3.Controls.Add(this.pictureBox1);
            this.panel3.Location = new System.Drawing.Point(9, 11);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(200, 161);
            this.panel3.TabIndex = 66;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Location = new System.Drawing.Point(0, 0);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(196, 157);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox1.TabIndex = 0;
            this.pictureBox1.TabStop = false;
            // 
            // uiGroupBox_Gozarnameh
            // 
            this.uiGroupBox_Gozarnameh.Controls.Add(this.maskedEditBox_GozarnamehExpireDate);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.textBox_GozarnamehType);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.label14);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.label12);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.label11);
            this.uiGroupBox_Gozarnameh.Controls.Add(this.textBox_GozarnamehNumber);
            this.uiGroupBox_Gozarnameh.Location = new System.Drawing.Point(3, 182);
            this.uiGroupBox_Gozarnameh.Name = "uiGroupBox_Gozarnameh";
            this.uiGroupBox_Gozarnameh.Size = new System.Drawing.Size(225, 139);
            this.uiGroupBox_Gozarnameh.TabIndex = 64;
            this.uiGroupBox_Gozarnameh.Text = "مشخصات گذرنامه   ";
            this.uiGroupBox_Gozarnameh.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_GozarnamehExpireDate
            // 
            this.maskedEditBox_GozarnamehExpireDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_GozarnamehExpireDate.Location = new System.Drawing.Point(63, 94);
            this.maskedEditBox_GozarnamehExpireDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_GozarnamehExpireDate.Mask = "0000/00/00";
            this.maskedEditBox_GozarnamehExpireDate.MaxLength = 10;
            this.maskedEditBox_GozarnamehExpireDate.Name = "maskedEditBox_GozarnamehExpireDate";
            this.maskedEditBox_GozarnamehExpireDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_GozarnamehExpireDate.Size = new System.Drawing.Size(92, 33);
            this.maskedEditBox_GozarnamehExpireDate.TabIndex = 55;
            this.maskedEditBox_GozarnamehExpireDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_GozarnamehExpireDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_GozarnamehExpireDate_Validating);
            this.maskedEditBox_GozarnamehExpireDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_GozarnamehExpireDate_KeyDown);
            // 
            // textBox_GozarnamehType
            // 
            this.textBox_GozarnamehType.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_GozarnamehType.Location = new System.Drawing.Point(67, 63);
            this.textBox_GozarnamehType.MaxLength = 10;
            this.textBox_GozarnamehType.Name = "textBox_GozarnamehType";
            this.textBox_GozarnamehType.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_GozarnamehType.Size = new System.Drawing.Size(89, 26);
            this.textBox_GozarnamehType.TabIndex = 54;
            this.textBox_GozarnamehType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_GozarnamehType_KeyDown);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(159, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(47, 21);
            this.label14.TabIndex = 53;
            this.label14.Text = "اعتبار  :";
            this.label14.UseCompatibleTextRendering = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(159, 68);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(36, 21);
            this.label12.TabIndex = 52;
            this.label12.Text = "نوع  :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(159, 34);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(54, 21);
            this.label11.TabIndex = 51;
            this.label11.Text = "شماره  :";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // textBox_GozarnamehNumber
            // 
            this.textBox_GozarnamehNumber.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_GozarnamehNumber.Location = new System.Drawing.Point(6, 29);
            this.textBox_GozarnamehNumber.MaxLength = 20;
            this.textBox_GozarnamehNumber.Name = "textBox_GozarnamehNumber";
            this.textBox_GozarnamehNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_GozarnamehNumber.Size = new System.Drawing.Size(150, 26);
            this.textBox_GozarnamehNumber.TabIndex = 39;
            this.textBox_GozarnamehNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_GozarnamehNumber_KeyDown);
            // 
            // comboBox_Sex
            // 
            this.comboBox_Sex.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sex.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Sex.FormattingEnabled = true;
            this.comboBox_Sex.Items.AddRange(new object[] {
            "مرد",
            "زن"});
            this.comboBox_Sex.Location = new System.Drawing.Point(466, 87);
            this.comboBox_Sex.Name = "comboBox_Sex";
            this.comboBox_Sex.Size = new System.Drawing.Size(116, 27);
            this.comboBox_Sex.TabIndex = 63;
            this.comboBox_Sex.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBox_Sex_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(584, 92);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(62, 16);
            this.label10.TabIndex = 62;
            this.label10.Text = "جنسیت :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(802, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 21);
            this.label4.TabIndex = 61;
            this.label4.Text = "تاریخ پذیرش :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_PazireshDate
            // 
            this.maskedEditBox_PazireshDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_PazireshDate.Location = new System.Drawing.Point(706, 14);
            this.maskedEditBox_PazireshDate.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_PazireshDate.Mask = "0000/00/00";
            this.maskedEditBox_PazireshDate.MaxLength = 10;
            this.maskedEditBox_PazireshDate.Name = "maskedEditBox_PazireshDate";
            this.maskedEditBox_PazireshDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_PazireshDate.Size = new System.Drawing.Size(92, 33);
            this.maskedEditBox_PazireshDate.TabIndex = 60;
            this.maskedEditBox_PazireshDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_PazireshDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_PazireshDate_Validating);
            this.maskedEditBox_PazireshDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_PazireshDate_KeyDown);
            // 
            // uiGroupBox7
            // 
            this.uiGroupBox7.Controls.Add(this.button_SendToPos);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_Discount);
            this.uiGroupBox7.Controls.Add(this.label6);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_FNesieh);
            this.uiGroupBox7.Controls.Add(this.label35);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_Pos);
            this.uiGroupBox7.Controls.Add(this.comboBox_Cash);
            this.uiGroupBox7.Controls.Add(this.comboBox_CartBank);
            this.uiGroupBox7.Controls.Add(this.label30);
            this.uiGroupBox7.Controls.Add(this.numericEditBox_FNaghd);
            this.uiGroupBox7.Controls.Add(this.label29);
            this.uiGroupBox7.Location = new System.Drawing.Point(465, 419);
            this.uiGroupBox7.Name = "uiGroupBox7";
            this.uiGroupBox7.Size = new System.Drawing.Size(417, 159);
            this.uiGroupBox7.TabIndex = 59;
            this.uiGroupBox7.Text = "پیش پرداخت        ";
            this.uiGroupBox7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Discount
            // 
            this.numericEditBox_Discount.DecimalDigits = 0;
            this.numericEditBox_Discount.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Discount.Location = new System.Drawing.Point(176, 123);
            this.numericEditBox_Discount.MaxLength = 13;
            this.numericEditBox_Discount.Name = "numericEditBox_Discount";
            this.numericEditBox_Discount.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Discount.Size = new System.Drawing.Size(145, 27);
            this.numericEditBox_Discount.TabIndex = 67;
            this.numericEditBox_Discount.Text = "0";
            this.numericEditBox_Discount.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_Discount.UseCompatibleTextRendering = true;
            this.numericEditBox_Discount.ValueChanged += new System.EventHandler(this.numericEditBox_Discount_ValueChanged);
            this.numericEditBox_Discount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_Discount_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(327, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(50, 21);
            this.label6.TabIndex = 66;
            this.label6.Text = "تخفیف :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FNesieh
            // 
            this.numericEditBox_FNesieh.DecimalDigits = 0;
            this.numericEditBox_FNesieh.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FNesieh.Location = new System.Drawing.Point(176, 87);
            this.numericEditBox_FNesieh.MaxLength = 13;
            this.numericEditBox_FNesieh.Name = "numericEditBox_FNesieh";
            this.numericEditBox_FNesieh.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_FNesieh.Size = new System.Drawing.Size(145, 27);
            this.numericEditBox_FNesieh.TabIndex = 65;
            this.numericEditBox_FNesieh.Text = "0";
            this.numericEditBox_FNesieh.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_FNesieh.UseCompatibleTextRendering = true;
            this.numericEditBox_FNesieh.ValueChanged += new System.EventHandler(this.numericEditBox_FNesieh_ValueChanged);
            this.numericEditBox_FNesieh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_FNesieh_KeyDown);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(327, 93);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(44, 21);
            this.label35.TabIndex = 64;
            this.label35.Text = "نسیه :";
            this.label35.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Pos
            // 
            this.numericEditBox_Pos.DecimalDigits = 0;
            this.numericEditBox_Pos.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_Pos.Location = new System.Drawing.Point(176, 54);
            this.numericEditBox_Pos.MaxLength = 13;
            this.numericEditBox_Pos.Name = "numericEditBox_Pos";
            this.numericEditBox_Pos.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_Pos.Size = new System.Drawing.Size(145, 27);
            this.numericEditBox_Pos.TabIndex = 63;
            this.numericEditBox_Pos.Text = "0";
            this.numericEditBox_Pos.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_Pos.UseCompatibleTextRendering = true;
            this.numericEditBox_Pos.ValueChanged += new System.EventHandler(this.numericEditBox_FCart_ValueChanged);
            this.numericEditBox_Pos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_FCart_KeyDown);
            // 
            // comboBox_Cash
            // 
            this.comboBox_Cash.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Cash.DropDownWidth = 250;
            this.comboBox_Cash.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_Cash.FormattingEnabled = true;
            this.comboBox_Cash.Location = new System.Drawing.Point(6, 21);
            this.comboBox_Cash.Name = "comboBox_Cash";
            this.comboBox_Cash.Size = new System.Drawing.Size(164, 27);
            this.comboBox_Cash.TabIndex = 62;
            // 
            // comboBox_CartBank
            // 
            this.comboBox_CartBank.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_CartBank.DropDownWidth = 270;
            this.comboBox_CartBank.Font = new System.Drawing.Font("Tahoma", 12F);
            this.comboBox_CartBank.FormattingEnabled = true;
            this.comboBox_CartBank.Location = new System.Drawing.Point(6, 57);
            this.comboBox_CartBank.Name = "comboBox_CartBank";
            this.comboBox_CartBank.Size = new System.Drawing.Size(164, 27);
            this.comboBox_CartBank.TabIndex = 61;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(327, 60);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(71, 21);
            this.label30.TabIndex = 59;
            this.label30.Text = "کارت خوان :";
            this.label30.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FNaghd
            // 
            this.numericEditBox_FNaghd.DecimalDigits = 0;
            this.numericEditBox_FNaghd.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FNaghd.Location = new System.Drawing.Point(176, 21);
            this.numericEditBox_FNaghd.MaxLength = 13;
            this.numericEditBox_FNaghd.Name = "numericEditBox_FNaghd";
            this.numericEditBox_FNaghd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_FNaghd.Size = new System.Drawing.Size(145, 27);
            this.numericEditBox_FNaghd.TabIndex = 58;
            this.numericEditBox_FNaghd.Text = "0";
            this.numericEditBox_FNaghd.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_FNaghd.UseCompatibleTextRendering = true;
            this.numericEditBox_FNaghd.ValueChanged += new System.EventHandler(this.numericEditBox_FNaghd_ValueChanged);
            this.numericEditBox_FNaghd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_FNaghd_KeyDown);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(327, 26);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(32, 21);
            this.label29.TabIndex = 57;
            this.label29.Text = "نقد :";
            this.label29.UseCompatibleTextRendering = true;
            // 
            // textBox_PazireshNumber
            // 
            this.textBox_PazireshNumber.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_PazireshNumber.Location = new System.Drawing.Point(466, 14);
            this.textBox_PazireshNumber.MaxLength = 20;
            this.textBox_PazireshNumber.Name = "textBox_PazireshNumber";
            this.textBox_PazireshNumber.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PazireshNumber.Size = new System.Drawing.Size(97, 33);
            this.textBox_PazireshNumber.TabIndex = 58;
            this.textBox_PazireshNumber.TextChanged += new System.EventHandler(this.textBox_PazireshNumber_TextChanged);
            this.textBox_PazireshNumber.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_PazireshNumber_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.BackColor = System.Drawing.Color.Black;
            this.label7.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label7.ForeColor = System.Drawing.Color.Yellow;
            this.label7.Location = new System.Drawing.Point(567, 24);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 21);
            this.label7.TabIndex = 57;
            this.label7.Text = "شماره پذیرش :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_RoomPriceInOneDay
            // 
            this.numericEditBox_RoomPriceInOneDay.DecimalDigits = 0;
            this.numericEditBox_RoomPriceInOneDay.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_RoomPriceInOneDay.Location = new System.Drawing.Point(466, 295);
            this.numericEditBox_RoomPriceInOneDay.Name = "numericEditBox_RoomPriceInOneDay";
            this.numericEditBox_RoomPriceInOneDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.numericEditBox_RoomPriceInOneDay.Size = new System.Drawing.Size(116, 27);
            this.numericEditBox_RoomPriceInOneDay.TabIndex = 56;
            this.numericEditBox_RoomPriceInOneDay.Text = "0";
            this.numericEditBox_RoomPriceInOneDay.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.numericEditBox_RoomPriceInOneDay.UseCompatibleTextRendering = true;
            this.numericEditBox_RoomPriceInOneDay.ValueChanged += new System.EventHandler(this.numericEditBox_RoomPriceInOneDay_ValueChanged);
            this.numericEditBox_RoomPriceInOneDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox_RoomPriceInOneDay_KeyDown);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(585, 300);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(71, 21);
            this.label28.TabIndex = 55;
            this.label28.Text = "قیمت اتاق :";
            this.label28.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox6
            // 
            this.uiGroupBox6.Controls.Add(this.label27);
            this.uiGroupBox6.Controls.Add(this.textBox_KhodroPelak);
            this.uiGroupBox6.Controls.Add(this.label26);
            this.uiGroupBox6.Controls.Add(this.textBox_KhodroColor);
            this.uiGroupBox6.Controls.Add(this.label23);
            this.uiGroupBox6.Controls.Add(this.textBox_KhodroType);
            this.uiGroupBox6.Location = new System.Drawing.Point(234, 327);
            this.uiGroupBox6.Name = "uiGroupBox6";
            this.uiGroupBox6.Size = new System.Drawing.Size(225, 139);
            this.uiGroupBox6.TabIndex = 54;
            this.uiGroupBox6.Text = "مشخصات اتومبیل  ";
            this.uiGroupBox6.UseCompatibleTextRendering = true;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(166, 93);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(39, 21);
            this.label27.TabIndex = 59;
            this.label27.Text = "پلاک :";
            this.label27.UseCompatibleTextRendering = true;
            // 
            // textBox_KhodroPelak
            // 
            this.textBox_KhodroPelak.Location = new System.Drawing.Point(6, 92);
            this.textBox_KhodroPelak.Name = "textBox_KhodroPelak";
            this.textBox_KhodroPelak.Size = new System.Drawing.Size(154, 23);
            this.textBox_KhodroPelak.TabIndex = 58;
            this.textBox_KhodroPelak.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KhodroPelak_KeyDown);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(166, 65);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(35, 21);
            this.label26.TabIndex = 57;
            this.label26.Text = "رنگ :";
            this.label26.UseCompatibleTextRendering = true;
            // 
            // textBox_KhodroColor
            // 
            this.textBox_KhodroColor.Location = new System.Drawing.Point(6, 63);
            this.textBox_KhodroColor.Name = "textBox_KhodroColor";
            this.textBox_KhodroColor.Size = new System.Drawing.Size(154, 23);
            this.textBox_KhodroColor.TabIndex = 56;
            this.textBox_KhodroColor.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KhodroColor_KeyDown);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(166, 36);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(32, 21);
            this.label23.TabIndex = 55;
            this.label23.Text = "نوع :";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // textBox_KhodroType
            // 
            this.textBox_KhodroType.Location = new System.Drawing.Point(6, 34);
            this.textBox_KhodroType.Name = "textBox_KhodroType";
            this.textBox_KhodroType.Size = new System.Drawing.Size(154, 23);
            this.textBox_KhodroType.TabIndex = 53;
            this.textBox_KhodroType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KhodroType_KeyDown);
            // 
            // uiGroupBox5
            // 
            this.uiGroupBox5.Controls.Add(this.textBox_SayerText);
            this.uiGroupBox5.Controls.Add(this.checkBox_Sayer);
            this.uiGroupBox5.Controls.Add(this.checkBox_CarteMelli);
            this.uiGroupBox5.Controls.Add(this.checkBox_Govahinameh);
            this.uiGroupBox5.Controls.Add(this.checkBox_Shenasnameh);
            this.uiGroupBox5.Controls.Add(this.checkBox_GozarNameh);
            this.uiGroupBox5.Location = new System.Drawing.Point(465, 324);
            this.uiGroupBox5.Name = "uiGroupBox5";
            this.uiGroupBox5.Size = new System.Drawing.Size(417, 89);
            this.uiGroupBox5.TabIndex = 52;
            this.uiGroupBox5.Text = "مدارک مهمان   ";
            this.uiGroupBox5.UseCompatibleTextRendering = true;
            // 
            // textBox_SayerText
            // 
            this.textBox_SayerText.Location = new System.Drawing.Point(9, 51);
            this.textBox_SayerText.MaxLength = 50;
            this.textBox_SayerText.Name = "textBox_SayerText";
            this.textBox_SayerText.Size = new System.Drawing.Size(238, 23);
            this.textBox_SayerText.TabIndex = 53;
            this.textBox_SayerText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SayerText_KeyDown);
            // 
            // checkBox_Sayer
            // 
            this.checkBox_Sayer.AutoSize = true;
            this.checkBox_Sayer.Location = new System.Drawing.Point(253, 52);
            this.checkBox_Sayer.Name = "checkBox_Sayer";
            this.checkBox_Sayer.Size = new System.Drawing.Size(89, 22);
            this.checkBox_Sayer.TabIndex = 4;
            this.checkBox_Sayer.Text = "سایر مدارک";
            this.checkBox_Sayer.UseCompatibleTextRendering = true;
            this.checkBox_Sayer.UseVisualStyleBackColor = true;
            this.checkBox_Sayer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_Sayer_KeyDown);
            // 
            // checkBox_CarteMelli
            // 
            this.checkBox_CarteMelli.AutoSize = true;
            this.checkBox_CarteMelli.Location = new System.Drawing.Point(9, 24);
            this.checkBox_CarteMelli.Name = "checkBox_CarteMelli";
            this.checkBox_CarteMelli.Size = new System.Drawing.Size(79, 22);
            this.checkBox_CarteMelli.TabIndex = 3;
            this.checkBox_CarteMelli.Text = "کارت ملی";
            this.checkBox_CarteMelli.UseCompatibleTextRendering = true;
            this.checkBox_CarteMelli.UseVisualStyleBackColor = true;
            this.checkBox_CarteMelli.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_CarteMelli_KeyDown);
            // 
            // checkBox_Govahinameh
            // 
            this.checkBox_Govahinameh.AutoSize = true;
            this.checkBox_Govahinameh.Location = new System.Drawing.Point(103, 24);
            this.checkBox_Govahinameh.Name = "checkBox_Govahinameh";
            this.checkBox_Govahinameh.Size = new System.Drawing.Size(76, 22);
            this.checkBox_Govahinameh.TabIndex = 2;
            this.checkBox_Govahinameh.Text = "گواهینامه";
            this.checkBox_Govahinameh.UseCompatibleTextRendering = true;
            this.checkBox_Govahinameh.UseVisualStyleBackColor = true;
            this.checkBox_Govahinameh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_Govahinameh_KeyDown);
            // 
            // checkBox_Shenasnameh
            // 
            this.checkBox_Shenasnameh.AutoSize = true;
            this.checkBox_Shenasnameh.Location = new System.Drawing.Point(191, 24);
            this.checkBox_Shenasnameh.Name = "checkBox_Shenasnameh";
            this.checkBox_Shenasnameh.Size = new System.Drawing.Size(82, 22);
            this.checkBox_Shenasnameh.TabIndex = 1;
            this.checkBox_Shenasnameh.Text = "شناسنامه";
            this.checkBox_Shenasnameh.UseCompatibleTextRendering = true;
            this.checkBox_Shenasnameh.UseVisualStyleBackColor = true;
            this.checkBox_Shenasnameh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_Shenasnameh_KeyDown);
            // 
            // checkBox_GozarNameh
            // 
            this.checkBox_GozarNameh.AutoSize = true;
            this.checkBox_GozarNameh.Location = new System.Drawing.Point(279, 24);
            this.checkBox_GozarNameh.Name = "checkBox_GozarNameh";
            this.checkBox_GozarNameh.Size = new System.Drawing.Size(65, 22);
            this.checkBox_GozarNameh.TabIndex = 0;
            this.checkBox_GozarNameh.Text = "گذرنامه";
            this.checkBox_GozarNameh.UseCompatibleTextRendering = true;
            this.checkBox_GozarNameh.UseVisualStyleBackColor = true;
            this.checkBox_GozarNameh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.checkBox_GozarNameh_KeyDown);
            // 
            // textBox_Maghsad
            // 
            this.textBox_Maghsad.Location = new System.Drawing.Point(656, 207);
            this.textBox_Maghsad.MaxLength = 50;
            this.textBox_Maghsad.Name = "textBox_Maghsad";
            this.textBox_Maghsad.Size = new System.Drawing.Size(142, 23);
            this.textBox_Maghsad.TabIndex = 51;
            this.textBox_Maghsad.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Maghsad_KeyDown);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(802, 209);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(45, 21);
            this.label25.TabIndex = 50;
            this.label25.Text = "مقصد :";
            this.label25.UseCompatibleTextRendering = true;
            // 
            // textBox_Mabda
            // 
            this.textBox_Mabda.Location = new System.Drawing.Point(656, 180);
            this.textBox_Mabda.MaxLength = 50;
            this.textBox_Mabda.Name = "textBox_Mabda";
            this.textBox_Mabda.Size = new System.Drawing.Size(142, 23);
            this.textBox_Mabda.TabIndex = 49;
            this.textBox_Mabda.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Mabda_KeyDown);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(802, 182);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(36, 21);
            this.label24.TabIndex = 48;
            this.label24.Text = "مبدا :";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(586, 181);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(49, 21);
            this.label22.TabIndex = 44;
            this.label22.Text = "تابعیت :";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // textBox_SodoorLocation
            // 
            this.textBox_SodoorLocation.Location = new System.Drawing.Point(656, 116);
            this.textBox_SodoorLocation.MaxLength = 50;
            this.textBox_SodoorLocation.Name = "textBox_SodoorLocation";
            this.textBox_SodoorLocation.Size = new System.Drawing.Size(142, 23);
            this.textBox_SodoorLocation.TabIndex = 43;
            this.textBox_SodoorLocation.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_SodoorLocation_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(802, 120);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(71, 21);
            this.label21.TabIndex = 42;
            this.label21.Text = "محل صدور :";
            this.label21.UseCompatibleTextRendering = true;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(802, 152);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(64, 21);
            this.label20.TabIndex = 41;
            this.label20.Text = "تاریخ تولد :";
            this.label20.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_BirthDay
            // 
            this.maskedEditBox_BirthDay.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_BirthDay.Location = new System.Drawing.Point(706, 143);
            this.maskedEditBox_BirthDay.Margin = new System.Windows.Forms.Padding(1, 2, 1, 2);
            this.maskedEditBox_BirthDay.Mask = "0000/00/00";
            this.maskedEditBox_BirthDay.MaxLength = 10;
            this.maskedEditBox_BirthDay.Name = "maskedEditBox_BirthDay";
            this.maskedEditBox_BirthDay.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_BirthDay.Size = new System.Drawing.Size(92, 33);
            this.maskedEditBox_BirthDay.TabIndex = 40;
            this.maskedEditBox_BirthDay.UseCompatibleTextRendering = true;
            this.maskedEditBox_BirthDay.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_BirthDay_Validating);
            this.maskedEditBox_BirthDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_BirthDay_KeyDown);
            // 
            // textBox_FatherName
            // 
            this.textBox_FatherName.Location = new System.Drawing.Point(656, 87);
            this.textBox_FatherName.MaxLength = 50;
            this.textBox_FatherName.Name = "textBox_FatherName";
            this.textBox_FatherName.Size = new System.Drawing.Size(142, 23);
            this.textBox_FatherName.TabIndex = 37;
            this.textBox_FatherName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_FatherName_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(802, 91);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(49, 21);
            this.label18.TabIndex = 36;
            this.label18.Text = "نام پدر :";
            this.label18.UseCompatibleTextRendering = true;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.SpringGreen;
            this.label9.Font = new System.Drawing.Font("B Titr", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label9.Location = new System.Drawing.Point(215, 58);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(244, 114);
            this.label9.TabIndex = 35;
            this.label9.Text = "فرم ثبت مشخصات مهمان  REGISTER CARD";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label9.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // button_SendToPos
            // 
            this.button_SendToPos.Location = new System.Drawing.Point(9, 87);
            this.button_SendToPos.Name = "button_SendToPos";
            this.button_SendToPos.Size = new System.Drawing.Size(161, 27);
            this.button_SendToPos.TabIndex = 68;
            this.button_SendToPos.Text = "ارسال به پوز";
            this.button_SendToPos.UseCompatibleTextRendering = true;
            this.button_SendToPos.UseVisualStyleBackColor = true;
            this.button_SendToPos.Click += new System.EventHandler(this.button_SendToPos_Click);
            // 
            // ReceptionForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(905, 752);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "ReceptionForm";
            this.Text = "ReceptionForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceptionForm_FormClosing);
            this.Load += new System.EventHandler(this.ReceptionForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.groupBox_ConvertDate.ResumeLayout(false);
            this.groupBox_ConvertDate.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Visa)).EndInit();
            this.uiGroupBox_Visa.ResumeLayout(false);
            this.uiGroupBox_Visa.PerformLayout();
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Gozarnameh)).EndInit();
            this.uiGroupBox_Gozarnameh.ResumeLayout(false);
            this.uiGroupBox_Gozarnameh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox7)).EndInit();
            this.uiGroupBox7.ResumeLayout(false);
            this.uiGroupBox7.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox6)).EndInit();
            this.uiGroupBox6.ResumeLayout(false);
            this.uiGroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox5)).EndInit();
            this.uiGroupBox5.ResumeLayout(false);
            this.uiGroupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
