namespace Telbelor.WinUI.Forms
{
    partial class MohasebehMaliatAfzoodehForm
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
            System.Windows.Forms.DataGridViewCellStyle headerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowsCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.textBox_NumberDoreh = new System.Windows.Forms.TextBox();
            this.textBox_YearAmalkard = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.maskedEditBox_ToDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.maskedEditBox_FromDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.uiGroupBox_Fasl = new Janus.Windows.EditControls.UIGroupBox();
            this.radioButton_Zemestan = new System.Windows.Forms.RadioButton();
            this.radioButton_Paeez = new System.Windows.Forms.RadioButton();
            this.radioButton_Tabestan = new System.Windows.Forms.RadioButton();
            this.radioButton_Bahar = new System.Windows.Forms.RadioButton();
            this.radioButton_TwoDate = new System.Windows.Forms.RadioButton();
            this.radioButton_Fasli = new System.Windows.Forms.RadioButton();
            this.uiGroupBox4 = new Janus.Windows.EditControls.UIGroupBox();
            this.label_TotalAvarezDaryaftiTashkhis = new System.Windows.Forms.Label();
            this.label_SumAvarezDaryaftiTashkhis = new System.Windows.Forms.Label();
            this.label_TotalAvarezDaryafti = new System.Windows.Forms.Label();
            this.label_SumAvarezDaryafti = new System.Windows.Forms.Label();
            this.label_SumMaliatDaryaftiTashkhis = new System.Windows.Forms.Label();
            this.label_SumMaliatDaryafti = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label_TotalPishPardakhtiTashkhis = new System.Windows.Forms.Label();
            this.label_SumAvarezPishPardakhtiTashkhis = new System.Windows.Forms.Label();
            this.label_FinalSum = new System.Windows.Forms.Label();
            this.label_TotalPishPardakhti = new System.Windows.Forms.Label();
            this.label_SumAvarezPishPardakhti = new System.Windows.Forms.Label();
            this.label_SumMaliatPishPardakhtiTashkhis = new System.Windows.Forms.Label();
            this.label_SumMaliatPishPardakhti = new System.Windows.Forms.Label();
            this.label_FinalSumTXT = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.panel_Bottom = new System.Windows.Forms.Panel();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Title = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumInInvoice = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SumInSanad = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Fasl)).BeginInit();
            this.uiGroupBox_Fasl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).BeginInit();
            this.uiGroupBox4.SuspendLayout();
            this.panel_Bottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Bottom);
            this.uiGroupBox1.Controls.Add(this.uiGroupBox4);
            this.uiGroupBox1.Controls.Add(this.panel2);
            this.uiGroupBox1.Controls.Add(this.panel1);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(722, 501);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 560);
            this.uiGroupBox2.Size = new System.Drawing.Size(722, 67);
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
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.textBox_NumberDoreh);
            this.panel1.Controls.Add(this.textBox_YearAmalkard);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(3, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(716, 47);
            this.panel1.TabIndex = 0;
            // 
            // textBox_NumberDoreh
            // 
            this.textBox_NumberDoreh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_NumberDoreh.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_NumberDoreh.Location = new System.Drawing.Point(470, 5);
            this.textBox_NumberDoreh.MaxLength = 10;
            this.textBox_NumberDoreh.Name = "textBox_NumberDoreh";
            this.textBox_NumberDoreh.Size = new System.Drawing.Size(100, 33);
            this.textBox_NumberDoreh.TabIndex = 3;
            this.textBox_NumberDoreh.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_NumberDoreh.Validated += new System.EventHandler(this.textBox_NumberDoreh_Validated);
            this.textBox_NumberDoreh.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_NumberDoreh_KeyDown);
            this.textBox_NumberDoreh.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_NumberDoreh_KeyPress);
            this.textBox_NumberDoreh.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_NumberDoreh_Validating);
            // 
            // textBox_YearAmalkard
            // 
            this.textBox_YearAmalkard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_YearAmalkard.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_YearAmalkard.Location = new System.Drawing.Point(7, 5);
            this.textBox_YearAmalkard.MaxLength = 4;
            this.textBox_YearAmalkard.Name = "textBox_YearAmalkard";
            this.textBox_YearAmalkard.Size = new System.Drawing.Size(68, 33);
            this.textBox_YearAmalkard.TabIndex = 2;
            this.textBox_YearAmalkard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_YearAmalkard.TextChanged += new System.EventHandler(this.textBox_YearAmalkard_TextChanged);
            this.textBox_YearAmalkard.Validated += new System.EventHandler(this.textBox_YearAmalkard_Validated);
            this.textBox_YearAmalkard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_YearAmalkard_KeyDown);
            this.textBox_YearAmalkard.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_YearAmalkard_KeyPress);
            this.textBox_YearAmalkard.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_YearAmalkard_Validating);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(81, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(83, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "سال عملکرد :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(576, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(122, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "شماره دوره مالیاتی :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.maskedEditBox_ToDate);
            this.panel2.Controls.Add(this.maskedEditBox_FromDate);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Controls.Add(this.uiGroupBox_Fasl);
            this.panel2.Controls.Add(this.radioButton_TwoDate);
            this.panel2.Controls.Add(this.radioButton_Fasli);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(3, 49);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(716, 103);
            this.panel2.TabIndex = 1;
            // 
            // maskedEditBox_ToDate
            // 
            this.maskedEditBox_ToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_ToDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_ToDate.Location = new System.Drawing.Point(218, 60);
            this.maskedEditBox_ToDate.Mask = "0000/00/00";
            this.maskedEditBox_ToDate.Name = "maskedEditBox_ToDate";
            this.maskedEditBox_ToDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_ToDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_ToDate.TabIndex = 6;
            this.maskedEditBox_ToDate.Validated += new System.EventHandler(this.maskedEditBox_ToDate_Validated);
            this.maskedEditBox_ToDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_ToDate_Validating);
            // 
            // maskedEditBox_FromDate
            // 
            this.maskedEditBox_FromDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.maskedEditBox_FromDate.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.maskedEditBox_FromDate.Location = new System.Drawing.Point(427, 60);
            this.maskedEditBox_FromDate.Mask = "0000/00/00";
            this.maskedEditBox_FromDate.Name = "maskedEditBox_FromDate";
            this.maskedEditBox_FromDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_FromDate.Size = new System.Drawing.Size(100, 33);
            this.maskedEditBox_FromDate.TabIndex = 5;
            this.maskedEditBox_FromDate.Validated += new System.EventHandler(this.maskedEditBox_FromDate_Validated);
            this.maskedEditBox_FromDate.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox_FromDate_Validating);
            // 
            // label4
            // 
            this.label4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(331, 70);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(51, 21);
            this.label4.TabIndex = 4;
            this.label4.Text = "تا تاریخ :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label3
            // 
            this.label3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(540, 70);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(52, 21);
            this.label3.TabIndex = 3;
            this.label3.Text = "از تاریخ :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // uiGroupBox_Fasl
            // 
            this.uiGroupBox_Fasl.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.uiGroupBox_Fasl.Controls.Add(this.radioButton_Zemestan);
            this.uiGroupBox_Fasl.Controls.Add(this.radioButton_Paeez);
            this.uiGroupBox_Fasl.Controls.Add(this.radioButton_Tabestan);
            this.uiGroupBox_Fasl.Controls.Add(this.radioButton_Bahar);
            this.uiGroupBox_Fasl.Location = new System.Drawing.Point(7, 4);
            this.uiGroupBox_Fasl.Name = "uiGroupBox_Fasl";
            this.uiGroupBox_Fasl.Size = new System.Drawing.Size(622, 50);
            this.uiGroupBox_Fasl.TabIndex = 2;
            this.uiGroupBox_Fasl.UseCompatibleTextRendering = true;
            // 
            // radioButton_Zemestan
            // 
            this.radioButton_Zemestan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_Zemestan.AutoSize = true;
            this.radioButton_Zemestan.Location = new System.Drawing.Point(87, 16);
            this.radioButton_Zemestan.Name = "radioButton_Zemestan";
            this.radioButton_Zemestan.Size = new System.Drawing.Size(66, 22);
            this.radioButton_Zemestan.TabIndex = 3;
            this.radioButton_Zemestan.TabStop = true;
            this.radioButton_Zemestan.Text = "زمستان";
            this.radioButton_Zemestan.UseCompatibleTextRendering = true;
            this.radioButton_Zemestan.UseVisualStyleBackColor = true;
            this.radioButton_Zemestan.CheckedChanged += new System.EventHandler(this.radioButton_Zemestan_CheckedChanged);
            // 
            // radioButton_Paeez
            // 
            this.radioButton_Paeez.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_Paeez.AutoSize = true;
            this.radioButton_Paeez.Location = new System.Drawing.Point(244, 16);
            this.radioButton_Paeez.Name = "radioButton_Paeez";
            this.radioButton_Paeez.Size = new System.Drawing.Size(45, 22);
            this.radioButton_Paeez.TabIndex = 2;
            this.radioButton_Paeez.TabStop = true;
            this.radioButton_Paeez.Text = "پاییز";
            this.radioButton_Paeez.UseCompatibleTextRendering = true;
            this.radioButton_Paeez.UseVisualStyleBackColor = true;
            this.radioButton_Paeez.CheckedChanged += new System.EventHandler(this.radioButton_Paeez_CheckedChanged);
            // 
            // radioButton_Tabestan
            // 
            this.radioButton_Tabestan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_Tabestan.AutoSize = true;
            this.radioButton_Tabestan.Location = new System.Drawing.Point(378, 16);
            this.radioButton_Tabestan.Name = "radioButton_Tabestan";
            this.radioButton_Tabestan.Size = new System.Drawing.Size(66, 22);
            this.radioButton_Tabestan.TabIndex = 1;
            this.radioButton_Tabestan.TabStop = true;
            this.radioButton_Tabestan.Text = "تابستان";
            this.radioButton_Tabestan.UseCompatibleTextRendering = true;
            this.radioButton_Tabestan.UseVisualStyleBackColor = true;
            this.radioButton_Tabestan.CheckedChanged += new System.EventHandler(this.radioButton_Tabestan_CheckedChanged);
            // 
            // radioButton_Bahar
            // 
            this.radioButton_Bahar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_Bahar.AutoSize = true;
            this.radioButton_Bahar.Checked = true;
            this.radioButton_Bahar.Location = new System.Drawing.Point(525, 16);
            this.radioButton_Bahar.Name = "radioButton_Bahar";
            this.radioButton_Bahar.Size = new System.Drawing.Size(43, 22);
            this.radioButton_Bahar.TabIndex = 0;
            this.radioButton_Bahar.TabStop = true;
            this.radioButton_Bahar.Text = "بهار";
            this.radioButton_Bahar.UseCompatibleTextRendering = true;
            this.radioButton_Bahar.UseVisualStyleBackColor = true;
            this.radioButton_Bahar.CheckedChanged += new System.EventHandler(this.radioButton_Bahar_CheckedChanged);
            // 
            // radioButton_TwoDate
            // 
            this.radioButton_TwoDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_TwoDate.AutoSize = true;
            this.radioButton_TwoDate.Location = new System.Drawing.Point(621, 69);
            this.radioButton_TwoDate.Name = "radioButton_TwoDate";
            this.radioButton_TwoDate.Size = new System.Drawing.Size(81, 22);
            this.radioButton_TwoDate.TabIndex = 1;
            this.radioButton_TwoDate.Text = "تاریخ خاص";
            this.radioButton_TwoDate.UseCompatibleTextRendering = true;
            this.radioButton_TwoDate.UseVisualStyleBackColor = true;
            this.radioButton_TwoDate.CheckedChanged += new System.EventHandler(this.radioButton_TwoDate_CheckedChanged);
            // 
            // radioButton_Fasli
            // 
            this.radioButton_Fasli.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.radioButton_Fasli.AutoSize = true;
            this.radioButton_Fasli.Checked = true;
            this.radioButton_Fasli.Location = new System.Drawing.Point(645, 20);
            this.radioButton_Fasli.Name = "radioButton_Fasli";
            this.radioButton_Fasli.Size = new System.Drawing.Size(57, 22);
            this.radioButton_Fasli.TabIndex = 0;
            this.radioButton_Fasli.TabStop = true;
            this.radioButton_Fasli.Text = "فصلی";
            this.radioButton_Fasli.UseCompatibleTextRendering = true;
            this.radioButton_Fasli.UseVisualStyleBackColor = true;
            this.radioButton_Fasli.CheckedChanged += new System.EventHandler(this.radioButton_Fasli_CheckedChanged);
            // 
            // uiGroupBox4
            // 
            this.uiGroupBox4.Controls.Add(this.label_TotalAvarezDaryaftiTashkhis);
            this.uiGroupBox4.Controls.Add(this.label_SumAvarezDaryaftiTashkhis);
            this.uiGroupBox4.Controls.Add(this.label_TotalAvarezDaryafti);
            this.uiGroupBox4.Controls.Add(this.label_SumAvarezDaryafti);
            this.uiGroupBox4.Controls.Add(this.label_SumMaliatDaryaftiTashkhis);
            this.uiGroupBox4.Controls.Add(this.label_SumMaliatDaryafti);
            this.uiGroupBox4.Controls.Add(this.label22);
            this.uiGroupBox4.Controls.Add(this.label23);
            this.uiGroupBox4.Controls.Add(this.label24);
            this.uiGroupBox4.Controls.Add(this.label_TotalPishPardakhtiTashkhis);
            this.uiGroupBox4.Controls.Add(this.label_SumAvarezPishPardakhtiTashkhis);
            this.uiGroupBox4.Controls.Add(this.label_FinalSum);
            this.uiGroupBox4.Controls.Add(this.label_TotalPishPardakhti);
            this.uiGroupBox4.Controls.Add(this.label_SumAvarezPishPardakhti);
            this.uiGroupBox4.Controls.Add(this.label_SumMaliatPishPardakhtiTashkhis);
            this.uiGroupBox4.Controls.Add(this.label_SumMaliatPishPardakhti);
            this.uiGroupBox4.Controls.Add(this.label_FinalSumTXT);
            this.uiGroupBox4.Controls.Add(this.label7);
            this.uiGroupBox4.Controls.Add(this.label6);
            this.uiGroupBox4.Controls.Add(this.label5);
            this.uiGroupBox4.Dock = System.Windows.Forms.DockStyle.Top;
            this.uiGroupBox4.Location = new System.Drawing.Point(3, 152);
            this.uiGroupBox4.Name = "uiGroupBox4";
            this.uiGroupBox4.Size = new System.Drawing.Size(716, 163);
            this.uiGroupBox4.TabIndex = 2;
            this.uiGroupBox4.Text = "مبالغ مالیات و عوارض دریافتی و پرداختی   ";
            this.uiGroupBox4.UseCompatibleTextRendering = true;
            // 
            // label_TotalAvarezDaryaftiTashkhis
            // 
            this.label_TotalAvarezDaryaftiTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TotalAvarezDaryaftiTashkhis.AutoSize = true;
            this.label_TotalAvarezDaryaftiTashkhis.Location = new System.Drawing.Point(5, 96);
            this.label_TotalAvarezDaryaftiTashkhis.Name = "label_TotalAvarezDaryaftiTashkhis";
            this.label_TotalAvarezDaryaftiTashkhis.Size = new System.Drawing.Size(26, 21);
            this.label_TotalAvarezDaryaftiTashkhis.TabIndex = 19;
            this.label_TotalAvarezDaryaftiTashkhis.Text = "بس";
            this.label_TotalAvarezDaryaftiTashkhis.UseCompatibleTextRendering = true;
            // 
            // label_SumAvarezDaryaftiTashkhis
            // 
            this.label_SumAvarezDaryaftiTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumAvarezDaryaftiTashkhis.AutoSize = true;
            this.label_SumAvarezDaryaftiTashkhis.Location = new System.Drawing.Point(5, 61);
            this.label_SumAvarezDaryaftiTashkhis.Name = "label_SumAvarezDaryaftiTashkhis";
            this.label_SumAvarezDaryaftiTashkhis.Size = new System.Drawing.Size(26, 21);
            this.label_SumAvarezDaryaftiTashkhis.TabIndex = 18;
            this.label_SumAvarezDaryaftiTashkhis.Text = "بس";
            this.label_SumAvarezDaryaftiTashkhis.UseCompatibleTextRendering = true;
            // 
            // label_TotalAvarezDaryafti
            // 
            this.label_TotalAvarezDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TotalAvarezDaryafti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TotalAvarezDaryafti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_TotalAvarezDaryafti.Location = new System.Drawing.Point(37, 93);
            this.label_TotalAvarezDaryafti.Name = "label_TotalAvarezDaryafti";
            this.label_TotalAvarezDaryafti.Size = new System.Drawing.Size(142, 27);
            this.label_TotalAvarezDaryafti.TabIndex = 17;
            this.label_TotalAvarezDaryafti.Text = "60000";
            this.label_TotalAvarezDaryafti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TotalAvarezDaryafti.UseCompatibleTextRendering = true;
            // 
            // label_SumAvarezDaryafti
            // 
            this.label_SumAvarezDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumAvarezDaryafti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SumAvarezDaryafti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SumAvarezDaryafti.Location = new System.Drawing.Point(37, 56);
            this.label_SumAvarezDaryafti.Name = "label_SumAvarezDaryafti";
            this.label_SumAvarezDaryafti.Size = new System.Drawing.Size(142, 31);
            this.label_SumAvarezDaryafti.TabIndex = 16;
            this.label_SumAvarezDaryafti.Text = "60000";
            this.label_SumAvarezDaryafti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SumAvarezDaryafti.UseCompatibleTextRendering = true;
            // 
            // label_SumMaliatDaryaftiTashkhis
            // 
            this.label_SumMaliatDaryaftiTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumMaliatDaryaftiTashkhis.AutoSize = true;
            this.label_SumMaliatDaryaftiTashkhis.Location = new System.Drawing.Point(5, 25);
            this.label_SumMaliatDaryaftiTashkhis.Name = "label_SumMaliatDaryaftiTashkhis";
            this.label_SumMaliatDaryaftiTashkhis.Size = new System.Drawing.Size(26, 21);
            this.label_SumMaliatDaryaftiTashkhis.TabIndex = 15;
            this.label_SumMaliatDaryaftiTashkhis.Text = "بس";
            this.label_SumMaliatDaryaftiTashkhis.UseCompatibleTextRendering = true;
            // 
            // label_SumMaliatDaryafti
            // 
            this.label_SumMaliatDaryafti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumMaliatDaryafti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SumMaliatDaryafti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SumMaliatDaryafti.Location = new System.Drawing.Point(37, 20);
            this.label_SumMaliatDaryafti.Name = "label_SumMaliatDaryafti";
            this.label_SumMaliatDaryafti.Size = new System.Drawing.Size(142, 31);
            this.label_SumMaliatDaryafti.TabIndex = 14;
            this.label_SumMaliatDaryafti.Text = "60000";
            this.label_SumMaliatDaryafti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SumMaliatDaryafti.UseCompatibleTextRendering = true;
            // 
            // label22
            // 
            this.label22.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(181, 96);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(168, 21);
            this.label22.TabIndex = 13;
            this.label22.Text = "مجموع ارزش افزوده دریافتی :";
            this.label22.UseCompatibleTextRendering = true;
            // 
            // label23
            // 
            this.label23.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(184, 61);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(122, 21);
            this.label23.TabIndex = 12;
            this.label23.Text = "پیش دریافت عوارض :";
            this.label23.UseCompatibleTextRendering = true;
            // 
            // label24
            // 
            this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(184, 25);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(119, 21);
            this.label24.TabIndex = 11;
            this.label24.Text = "پیش دریافت مالیات :";
            this.label24.UseCompatibleTextRendering = true;
            // 
            // label_TotalPishPardakhtiTashkhis
            // 
            this.label_TotalPishPardakhtiTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TotalPishPardakhtiTashkhis.AutoSize = true;
            this.label_TotalPishPardakhtiTashkhis.Location = new System.Drawing.Point(360, 96);
            this.label_TotalPishPardakhtiTashkhis.Name = "label_TotalPishPardakhtiTashkhis";
            this.label_TotalPishPardakhtiTashkhis.Size = new System.Drawing.Size(26, 21);
            this.label_TotalPishPardakhtiTashkhis.TabIndex = 10;
            this.label_TotalPishPardakhtiTashkhis.Text = "بس";
            this.label_TotalPishPardakhtiTashkhis.UseCompatibleTextRendering = true;
            // 
            // label_SumAvarezPishPardakhtiTashkhis
            // 
            this.label_SumAvarezPishPardakhtiTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumAvarezPishPardakhtiTashkhis.AutoSize = true;
            this.label_SumAvarezPishPardakhtiTashkhis.Location = new System.Drawing.Point(360, 61);
            this.label_SumAvarezPishPardakhtiTashkhis.Name = "label_SumAvarezPishPardakhtiTashkhis";
            this.label_SumAvarezPishPardakhtiTashkhis.Size = new System.Drawing.Size(26, 21);
            this.label_SumAvarezPishPardakhtiTashkhis.TabIndex = 9;
            this.label_SumAvarezPishPardakhtiTashkhis.Text = "بس";
            this.label_SumAvarezPishPardakhtiTashkhis.UseCompatibleTextRendering = true;
            // 
            // label_FinalSum
            // 
            this.label_FinalSum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FinalSum.BackColor = System.Drawing.Color.FromArgb(255, 192, 128);
            this.label_FinalSum.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_FinalSum.Font = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FinalSum.ForeColor = System.Drawing.Color.Blue;
            this.label_FinalSum.Location = new System.Drawing.Point(387, 126);
            this.label_FinalSum.Name = "label_FinalSum";
            this.label_FinalSum.Size = new System.Drawing.Size(142, 32);
            this.label_FinalSum.TabIndex = 8;
            this.label_FinalSum.Text = "60000";
            this.label_FinalSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_FinalSum.UseCompatibleTextRendering = true;
            // 
            // label_TotalPishPardakhti
            // 
            this.label_TotalPishPardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_TotalPishPardakhti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_TotalPishPardakhti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_TotalPishPardakhti.Location = new System.Drawing.Point(387, 93);
            this.label_TotalPishPardakhti.Name = "label_TotalPishPardakhti";
            this.label_TotalPishPardakhti.Size = new System.Drawing.Size(142, 27);
            this.label_TotalPishPardakhti.TabIndex = 7;
            this.label_TotalPishPardakhti.Text = "60000";
            this.label_TotalPishPardakhti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_TotalPishPardakhti.UseCompatibleTextRendering = true;
            // 
            // label_SumAvarezPishPardakhti
            // 
            this.label_SumAvarezPishPardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumAvarezPishPardakhti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SumAvarezPishPardakhti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SumAvarezPishPardakhti.Location = new System.Drawing.Point(387, 56);
            this.label_SumAvarezPishPardakhti.Name = "label_SumAvarezPishPardakhti";
            this.label_SumAvarezPishPardakhti.Size = new System.Drawing.Size(142, 31);
            this.label_SumAvarezPishPardakhti.TabIndex = 6;
            this.label_SumAvarezPishPardakhti.Text = "60000";
            this.label_SumAvarezPishPardakhti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SumAvarezPishPardakhti.UseCompatibleTextRendering = true;
            // 
            // label_SumMaliatPishPardakhtiTashkhis
            // 
            this.label_SumMaliatPishPardakhtiTashkhis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumMaliatPishPardakhtiTashkhis.AutoSize = true;
            this.label_SumMaliatPishPardakhtiTashkhis.Location = new System.Drawing.Point(360, 25);
            this.label_SumMaliatPishPardakhtiTashkhis.Name = "label_SumMaliatPishPardakhtiTashkhis";
            this.label_SumMaliatPishPardakhtiTashkhis.Size = new System.Drawing.Size(26, 21);
            this.label_SumMaliatPishPardakhtiTashkhis.TabIndex = 5;
            this.label_SumMaliatPishPardakhtiTashkhis.Text = "بس";
            this.label_SumMaliatPishPardakhtiTashkhis.UseCompatibleTextRendering = true;
            // 
            // label_SumMaliatPishPardakhti
            // 
            this.label_SumMaliatPishPardakhti.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_SumMaliatPishPardakhti.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.label_SumMaliatPishPardakhti.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_SumMaliatPishPardakhti.Location = new System.Drawing.Point(387, 20);
            this.label_SumMaliatPishPardakhti.Name = "label_SumMaliatPishPardakhti";
            this.label_SumMaliatPishPardakhti.Size = new System.Drawing.Size(142, 31);
            this.label_SumMaliatPishPardakhti.TabIndex = 4;
            this.label_SumMaliatPishPardakhti.Text = "60000";
            this.label_SumMaliatPishPardakhti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label_SumMaliatPishPardakhti.UseCompatibleTextRendering = true;
            // 
            // label_FinalSumTXT
            // 
            this.label_FinalSumTXT.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label_FinalSumTXT.AutoSize = true;
            this.label_FinalSumTXT.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.label_FinalSumTXT.ForeColor = System.Drawing.Color.Black;
            this.label_FinalSumTXT.Location = new System.Drawing.Point(535, 131);
            this.label_FinalSumTXT.Name = "label_FinalSumTXT";
            this.label_FinalSumTXT.Size = new System.Drawing.Size(106, 21);
            this.label_FinalSumTXT.TabIndex = 3;
            this.label_FinalSumTXT.Text = "مبلغ قابل دریافت :";
            this.label_FinalSumTXT.UseCompatibleTextRendering = true;
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(530, 96);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(172, 21);
            this.label7.TabIndex = 2;
            this.label7.Text = "مجموع ارزش افزوده پرداختی :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // label6
            // 
            this.label6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(532, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(126, 21);
            this.label6.TabIndex = 1;
            this.label6.Text = "پیش پرداخت عوارض :";
            this.label6.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(534, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 21);
            this.label5.TabIndex = 0;
            this.label5.Text = "پیش پرداخت مالیات :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Bottom.Controls.Add(this.dataGridView1);
            this.panel_Bottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Bottom.Location = new System.Drawing.Point(3, 315);
            this.panel_Bottom.Name = "panel_Bottom";
            this.panel_Bottom.Size = new System.Drawing.Size(716, 183);
            this.panel_Bottom.TabIndex = 3;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            headerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            headerCellStyle.BackColor = System.Drawing.SystemColors.Control;
            headerCellStyle.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            headerCellStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            headerCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            headerCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            headerCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = headerCellStyle;
            this.dataGridView1.ColumnHeadersHeight = 40;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Title,
            this.SumInInvoice,
            this.SumInSanad,
            this.Total});
            this.dataGridView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView1.Location = new System.Drawing.Point(0, 0);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            rowsCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dataGridView1.RowsDefaultCellStyle = rowsCellStyle;
            this.dataGridView1.RowTemplate.Height = 30;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(712, 179);
            this.dataGridView1.TabIndex = 0;
            // 
            // Title
            // 
            this.Title.HeaderText = "عنوان";
            this.Title.Name = "Title";
            this.Title.ReadOnly = true;
            // 
            // SumInInvoice
            // 
            this.SumInInvoice.HeaderText = "مجموع مبلغ فاکتور";
            this.SumInInvoice.Name = "SumInInvoice";
            this.SumInInvoice.ReadOnly = true;
            // 
            // SumInSanad
            // 
            this.SumInSanad.HeaderText = "مجمع مبلغ صدور سند";
            this.SumInSanad.Name = "SumInSanad";
            this.SumInSanad.ReadOnly = true;
            // 
            // Total
            // 
            this.Total.HeaderText = "مجموع";
            this.Total.Name = "Total";
            this.Total.ReadOnly = true;
            // 
            // MohasebehMaliatAfzoodehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(722, 627);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Margin = new System.Windows.Forms.Padding(6);
            this.MaximizeBox = true;
            this.MinimumSize = new System.Drawing.Size(738, 581);
            this.Name = "MohasebehMaliatAfzoodehForm";
            this.Text = "MohasebehMaliatAfzoodehForm";
            this.Load += new System.EventHandler(this.MohasebehMaliatAfzoodehForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_Fasl)).EndInit();
            this.uiGroupBox_Fasl.ResumeLayout(false);
            this.uiGroupBox_Fasl.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox4)).EndInit();
            this.uiGroupBox4.ResumeLayout(false);
            this.uiGroupBox4.PerformLayout();
            this.panel_Bottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox textBox_NumberDoreh;
        private System.Windows.Forms.TextBox textBox_YearAmalkard;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Panel panel2;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_ToDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_FromDate;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox_Fasl;
        private System.Windows.Forms.RadioButton radioButton_Zemestan;
        private System.Windows.Forms.RadioButton radioButton_Paeez;
        private System.Windows.Forms.RadioButton radioButton_Tabestan;
        private System.Windows.Forms.RadioButton radioButton_Bahar;
        private System.Windows.Forms.RadioButton radioButton_TwoDate;
        private System.Windows.Forms.RadioButton radioButton_Fasli;
        private Janus.Windows.EditControls.UIGroupBox uiGroupBox4;
        private System.Windows.Forms.Label label_FinalSum;
        private System.Windows.Forms.Label label_TotalPishPardakhti;
        private System.Windows.Forms.Label label_SumAvarezPishPardakhti;
        private System.Windows.Forms.Label label_SumMaliatPishPardakhtiTashkhis;
        private System.Windows.Forms.Label label_SumMaliatPishPardakhti;
        private System.Windows.Forms.Label label_FinalSumTXT;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Panel panel_Bottom;
        private System.Windows.Forms.Label label_TotalAvarezDaryaftiTashkhis;
        private System.Windows.Forms.Label label_SumAvarezDaryaftiTashkhis;
        private System.Windows.Forms.Label label_TotalAvarezDaryafti;
        private System.Windows.Forms.Label label_SumAvarezDaryafti;
        private System.Windows.Forms.Label label_SumMaliatDaryaftiTashkhis;
        private System.Windows.Forms.Label label_SumMaliatDaryafti;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label_TotalPishPardakhtiTashkhis;
        private System.Windows.Forms.Label label_SumAvarezPishPardakhtiTashkhis;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Title;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumInInvoice;
        private System.Windows.Forms.DataGridViewTextBoxColumn SumInSanad;
        private System.Windows.Forms.DataGridViewTextBoxColumn Total;
    }
}
