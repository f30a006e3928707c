namespace Telbelor.WinUI.Forms.SalaryForms
{
    partial class Bim_SpecForm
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
            this.textBox_Per_FName = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Per_Pers = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.maskedEditBox_Per_BDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.textBox_Per_Bim = new System.Windows.Forms.TextBox();
            this.textBox_Per_DName = new System.Windows.Forms.TextBox();
            this.textBox_Per_IdNo = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Per_LName = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Per_IdPl1 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_Per_Nat = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_Per_Job = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Per_JobName = new System.Windows.Forms.TextBox();
            this.uiGroupBox3 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Per_SexFemail = new System.Windows.Forms.RadioButton();
            this.radioButton_Per_SexMail = new System.Windows.Forms.RadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Per_NatNoIrani = new System.Windows.Forms.RadioButton();
            this.radioButton_Per_NatIrani = new System.Windows.Forms.RadioButton();
            this.label_SelectKarmand = new System.Windows.Forms.Label();
            this.comboBox_Karmand = new System.Windows.Forms.ComboBox();
            this.button_Per_JobSearch = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).BeginInit();
            this.uiGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.button_Per_JobSearch);
            this.uiGroupBox1.Controls.Add(this.comboBox_Karmand);
            this.uiGroupBox1.Controls.Add(this.label_SelectKarmand);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox3);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_JobName);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_Job);
            this.uiGroupBox1.Controls.Add(this.label12);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_IdPl1);
            this.uiGroupBox1.Controls.Add(this.label10);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_Nat);
            this.uiGroupBox1.Controls.Add(this.label11);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_LName);
            this.uiGroupBox1.Controls.Add(this.label4);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_FName);
            this.uiGroupBox1.Controls.Add(this.label9);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_Pers);
            this.uiGroupBox1.Controls.Add(this.label8);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_Per_BDate);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_Bim);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_DName);
            this.uiGroupBox1.Controls.Add(this.textBox_Per_IdNo);
            this.uiGroupBox1.Controls.Add(this.label7);
            this.uiGroupBox1.Controls.Add(this.label3);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(472, 363);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 422);
            this.uiGroupBox2.Size = new System.Drawing.Size(472, 67);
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
            this.uiButton1.Text = "تایید";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_Per_FName
            // 
            this.textBox_Per_FName.Location = new System.Drawing.Point(126, 114);
            this.textBox_Per_FName.Name = "textBox_Per_FName";
            this.textBox_Per_FName.ReadOnly = true;
            this.textBox_Per_FName.Size = new System.Drawing.Size(209, 23);
            this.textBox_Per_FName.TabIndex = 35;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(341, 117);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 21);
            this.label9.TabIndex = 34;
            this.label9.Text = "نام :";
            this.label9.UseCompatibleTextRendering = true;
            // 
            // textBox_Per_Pers
            // 
            this.textBox_Per_Pers.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_Pers.Location = new System.Drawing.Point(6, 50);
            this.textBox_Per_Pers.MaxLength = 10;
            this.textBox_Per_Pers.Name = "textBox_Per_Pers";
            this.textBox_Per_Pers.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Per_Pers.Size = new System.Drawing.Size(103, 26);
            this.textBox_Per_Pers.TabIndex = 33;
            this.textBox_Per_Pers.TextChanged += new System.EventHandler(this.textBox_Per_Pers_TextChanged);
            this.textBox_Per_Pers.Validated += new System.EventHandler(this.textBox_Per_Pers_Validated);
            this.textBox_Per_Pers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_Pers_KeyDown);
            this.textBox_Per_Pers.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Per_Pers_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(113, 55);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(99, 21);
            this.label8.TabIndex = 32;
            this.label8.Text = "شماره پرسنلی :";
            this.label8.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_Per_BDate
            // 
            this.maskedEditBox_Per_BDate.ButtonFont = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_Per_BDate.Location = new System.Drawing.Point(6, 173);
            this.maskedEditBox_Per_BDate.Mask = "0000/00/00";
            this.maskedEditBox_Per_BDate.Name = "maskedEditBox_Per_BDate";
            this.maskedEditBox_Per_BDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_Per_BDate.Size = new System.Drawing.Size(103, 23);
            this.maskedEditBox_Per_BDate.TabIndex = 29;
            this.maskedEditBox_Per_BDate.UseCompatibleTextRendering = true;
            this.maskedEditBox_Per_BDate.Leave += new System.EventHandler(this.maskedEditBox_Per_BDate_Leave);
            this.maskedEditBox_Per_BDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox_Per_BDate_KeyDown);
            // 
            // textBox_Per_Bim
            // 
            this.textBox_Per_Bim.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_Bim.Location = new System.Drawing.Point(220, 50);
            this.textBox_Per_Bim.MaxLength = 10;
            this.textBox_Per_Bim.Name = "textBox_Per_Bim";
            this.textBox_Per_Bim.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Per_Bim.Size = new System.Drawing.Size(115, 26);
            this.textBox_Per_Bim.TabIndex = 28;
            this.textBox_Per_Bim.TextChanged += new System.EventHandler(this.textBox_Per_Bim_TextChanged);
            this.textBox_Per_Bim.Validated += new System.EventHandler(this.textBox_Per_Bim_Validated);
            this.textBox_Per_Bim.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_Bim_KeyDown);
            this.textBox_Per_Bim.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Per_Bim_KeyPress);
            // 
            // textBox_Per_DName
            // 
            this.textBox_Per_DName.Location = new System.Drawing.Point(126, 143);
            this.textBox_Per_DName.MaxLength = 15;
            this.textBox_Per_DName.Name = "textBox_Per_DName";
            this.textBox_Per_DName.Size = new System.Drawing.Size(209, 23);
            this.textBox_Per_DName.TabIndex = 27;
            this.textBox_Per_DName.TextChanged += new System.EventHandler(this.textBox_Per_DName_TextChanged);
            this.textBox_Per_DName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_DName_KeyDown);
            // 
            // textBox_Per_IdNo
            // 
            this.textBox_Per_IdNo.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_IdNo.Location = new System.Drawing.Point(188, 173);
            this.textBox_Per_IdNo.MaxLength = 15;
            this.textBox_Per_IdNo.Name = "textBox_Per_IdNo";
            this.textBox_Per_IdNo.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Per_IdNo.Size = new System.Drawing.Size(147, 26);
            this.textBox_Per_IdNo.TabIndex = 26;
            this.textBox_Per_IdNo.TextChanged += new System.EventHandler(this.textBox_Per_IdNo_TextChanged);
            this.textBox_Per_IdNo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_IdNo_KeyDown);
            this.textBox_Per_IdNo.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Per_IdNo_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(343, 55);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(79, 21);
            this.label7.TabIndex = 25;
            this.label7.Text = "شماره بیمه :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(113, 173);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(64, 21);
            this.label3.TabIndex = 22;
            this.label3.Text = "تاریخ تولد :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(343, 145);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 21);
            this.label2.TabIndex = 21;
            this.label2.Text = "نام پدر :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 178);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(112, 21);
            this.label1.TabIndex = 20;
            this.label1.Text = "شماره شناسنامه :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // textBox_Per_LName
            // 
            this.textBox_Per_LName.Location = new System.Drawing.Point(126, 85);
            this.textBox_Per_LName.Name = "textBox_Per_LName";
            this.textBox_Per_LName.ReadOnly = true;
            this.textBox_Per_LName.Size = new System.Drawing.Size(209, 23);
            this.textBox_Per_LName.TabIndex = 37;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(343, 88);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 21);
            this.label4.TabIndex = 36;
            this.label4.Text = "نام خانوادگی :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // textBox_Per_IdPl1
            // 
            this.textBox_Per_IdPl1.Location = new System.Drawing.Point(188, 205);
            this.textBox_Per_IdPl1.MaxLength = 30;
            this.textBox_Per_IdPl1.Name = "textBox_Per_IdPl1";
            this.textBox_Per_IdPl1.Size = new System.Drawing.Size(147, 23);
            this.textBox_Per_IdPl1.TabIndex = 41;
            this.textBox_Per_IdPl1.TextChanged += new System.EventHandler(this.textBox_Per_IdPl1_TextChanged);
            this.textBox_Per_IdPl1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_IdPl1_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(343, 208);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(71, 21);
            this.label10.TabIndex = 40;
            this.label10.Text = "محل صدور :";
            this.label10.UseCompatibleTextRendering = true;
            // 
            // textBox_Per_Nat
            // 
            this.textBox_Per_Nat.Enabled = false;
            this.textBox_Per_Nat.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_Nat.Location = new System.Drawing.Point(6, 202);
            this.textBox_Per_Nat.Name = "textBox_Per_Nat";
            this.textBox_Per_Nat.ReadOnly = true;
            this.textBox_Per_Nat.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Per_Nat.Size = new System.Drawing.Size(103, 26);
            this.textBox_Per_Nat.TabIndex = 39;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(112, 205);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(57, 21);
            this.label11.TabIndex = 38;
            this.label11.Text = "کد ملی :";
            this.label11.UseCompatibleTextRendering = true;
            // 
            // textBox_Per_Job
            // 
            this.textBox_Per_Job.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_Per_Job.Location = new System.Drawing.Point(222, 234);
            this.textBox_Per_Job.MaxLength = 6;
            this.textBox_Per_Job.Name = "textBox_Per_Job";
            this.textBox_Per_Job.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_Per_Job.Size = new System.Drawing.Size(78, 26);
            this.textBox_Per_Job.TabIndex = 43;
            this.textBox_Per_Job.TextChanged += new System.EventHandler(this.textBox_Per_Job_TextChanged);
            this.textBox_Per_Job.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_Job_KeyDown);
            this.textBox_Per_Job.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Per_Job_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(343, 237);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(43, 21);
            this.label12.TabIndex = 42;
            this.label12.Text = "شغل :";
            this.label12.UseCompatibleTextRendering = true;
            // 
            // textBox_Per_JobName
            // 
            this.textBox_Per_JobName.Location = new System.Drawing.Point(6, 234);
            this.textBox_Per_JobName.Name = "textBox_Per_JobName";
            this.textBox_Per_JobName.Size = new System.Drawing.Size(208, 23);
            this.textBox_Per_JobName.TabIndex = 44;
            this.textBox_Per_JobName.TextChanged += new System.EventHandler(this.textBox_Per_JobName_TextChanged);
            this.textBox_Per_JobName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Per_JobName_KeyDown);
            this.textBox_Per_JobName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Per_JobName_KeyPress);
            // 
            // uiGroupBox3
            // 
            this.uiGroupBox3.Controls.Add(this.radioButton_Per_SexFemail);
            this.uiGroupBox3.Controls.Add(this.radioButton_Per_SexMail);
            this.uiGroupBox3.Location = new System.Drawing.Point(222, 264);
            this.uiGroupBox3.Name = "uiGroupBox3";
            this.uiGroupBox3.Size = new System.Drawing.Size(233, 85);
            this.uiGroupBox3.TabIndex = 45;
            this.uiGroupBox3.Text = "جنسیت   ";
            this.uiGroupBox3.UseCompatibleTextRendering = true;
            // 
            // radioButton_Per_SexFemail
            // 
            this.radioButton_Per_SexFemail.AutoSize = true;
            this.radioButton_Per_SexFemail.Location = new System.Drawing.Point(47, 38);
            this.radioButton_Per_SexFemail.Name = "radioButton_Per_SexFemail";
            this.radioButton_Per_SexFemail.Size = new System.Drawing.Size(37, 22);
            this.radioButton_Per_SexFemail.TabIndex = 1;
            this.radioButton_Per_SexFemail.Text = "زن";
            this.radioButton_Per_SexFemail.UseCompatibleTextRendering = true;
            this.radioButton_Per_SexFemail.UseVisualStyleBackColor = true;
            this.radioButton_Per_SexFemail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_Per_SexFemail_KeyDown);
            // 
            // radioButton_Per_SexMail
            // 
            this.radioButton_Per_SexMail.AutoSize = true;
            this.radioButton_Per_SexMail.Checked = true;
            this.radioButton_Per_SexMail.Location = new System.Drawing.Point(126, 38);
            this.radioButton_Per_SexMail.Name = "radioButton_Per_SexMail";
            this.radioButton_Per_SexMail.Size = new System.Drawing.Size(42, 22);
            this.radioButton_Per_SexMail.TabIndex = 0;
            this.radioButton_Per_SexMail.TabStop = true;
            this.radioButton_Per_SexMail.Text = "مرد";
            this.radioButton_Per_SexMail.UseCompatibleTextRendering = true;
            this.radioButton_Per_SexMail.UseVisualStyleBackColor = true;
            this.radioButton_Per_SexMail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_Per_SexMail_KeyDown);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.radioButton_Per_NatNoIrani);
            this.uiGroupBox4.Controls.Add(this.radioButton_Per_NatIrani);
            this.uiGroupBox4.Location = new System.Drawing.Point(12, 263);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(204, 86);
            this.uiGroupBox4.TabIndex = 46;
            this.uiGroupBox4.Text = "ملیت   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // radioButton_Per_NatNoIrani
            // 
            this.radioButton_Per_NatNoIrani.AutoSize = true;
            this.radioButton_Per_NatNoIrani.Location = new System.Drawing.Point(6, 39);
            this.radioButton_Per_NatNoIrani.Name = "radioButton_Per_NatNoIrani";
            this.radioButton_Per_NatNoIrani.Size = new System.Drawing.Size(78, 22);
            this.radioButton_Per_NatNoIrani.TabIndex = 1;
            this.radioButton_Per_NatNoIrani.Text = "غیر ایرانی";
            this.radioButton_Per_NatNoIrani.UseCompatibleTextRendering = true;
            this.radioButton_Per_NatNoIrani.UseVisualStyleBackColor = true;
            this.radioButton_Per_NatNoIrani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_Per_NatNoIrani_KeyDown);
            // 
            // radioButton_Per_NatIrani
            // 
            this.radioButton_Per_NatIrani.AutoSize = true;
            this.radioButton_Per_NatIrani.Checked = true;
            this.radioButton_Per_NatIrani.Location = new System.Drawing.Point(107, 39);
            this.radioButton_Per_NatIrani.Name = "radioButton_Per_NatIrani";
            this.radioButton_Per_NatIrani.Size = new System.Drawing.Size(56, 22);
            this.radioButton_Per_NatIrani.TabIndex = 0;
            this.radioButton_Per_NatIrani.TabStop = true;
            this.radioButton_Per_NatIrani.Text = "ایرانی";
            this.radioButton_Per_NatIrani.UseCompatibleTextRendering = true;
            this.radioButton_Per_NatIrani.UseVisualStyleBackColor = true;
            this.radioButton_Per_NatIrani.KeyDown += new System.Windows.Forms.KeyEventHandler(this.radioButton_Per_NatIrani_KeyDown);
            // 
            // label_SelectKarmand
            // 
            this.label_SelectKarmand.AutoSize = true;
            this.label_SelectKarmand.Location = new System.Drawing.Point(343, 23);
            this.label_SelectKarmand.Name = "label_SelectKarmand";
            this.label_SelectKarmand.Size = new System.Drawing.Size(79, 21);
            this.label_SelectKarmand.TabIndex = 47;
            this.label_SelectKarmand.Text = "انتخاب کارمند";
            this.label_SelectKarmand.UseCompatibleTextRendering = true;
            // 
            // comboBox_Karmand
            // 
            this.comboBox_Karmand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Karmand.FormattingEnabled = true;
            this.comboBox_Karmand.Location = new System.Drawing.Point(84, 20);
            this.comboBox_Karmand.Name = "comboBox_Karmand";
            this.comboBox_Karmand.Size = new System.Drawing.Size(251, 24);
            this.comboBox_Karmand.TabIndex = 48;
            this.comboBox_Karmand.SelectionChangeCommitted += new System.EventHandler(this.comboBox_Karmand_SelectionChangeCommitted);
            // 
            // button_Per_JobSearch
            // 
            this.button_Per_JobSearch.Location = new System.Drawing.Point(306, 235);
            this.button_Per_JobSearch.Name = "button_Per_JobSearch";
            this.button_Per_JobSearch.Size = new System.Drawing.Size(29, 23);
            this.button_Per_JobSearch.TabIndex = 49;
            this.button_Per_JobSearch.Text = "...";
            this.button_Per_JobSearch.UseCompatibleTextRendering = true;
            this.button_Per_JobSearch.UseVisualStyleBackColor = true;
            this.button_Per_JobSearch.Click += new System.EventHandler(this.button_Per_JobSearch_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Bim_SpecForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(472, 489);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Bim_SpecForm";
            this.Text = "مشخصات کارکنان";
            this.Load += new System.EventHandler(this.Bim_SpecForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Bim_SpecForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox3)).EndInit();
            this.uiGroupBox3.ResumeLayout(false);
            this.uiGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Per_LName;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBox_Per_FName;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox textBox_Per_Pers;
        private System.Windows.Forms.Label label8;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_Per_BDate;
        private System.Windows.Forms.TextBox textBox_Per_Bim;
        private System.Windows.Forms.TextBox textBox_Per_DName;
        private System.Windows.Forms.TextBox textBox_Per_IdNo;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.RadioButton radioButton_Per_NatNoIrani;
        private System.Windows.Forms.RadioButton radioButton_Per_NatIrani;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox3;
        private System.Windows.Forms.RadioButton radioButton_Per_SexFemail;
        private System.Windows.Forms.RadioButton radioButton_Per_SexMail;
        private System.Windows.Forms.TextBox textBox_Per_JobName;
        private System.Windows.Forms.TextBox textBox_Per_Job;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox textBox_Per_IdPl1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox textBox_Per_Nat;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox comboBox_Karmand;
        private System.Windows.Forms.Label label_SelectKarmand;
        private System.Windows.Forms.Button button_Per_JobSearch;
        private System.Windows.Forms.ErrorProvider errorProvider1;

    }
}
