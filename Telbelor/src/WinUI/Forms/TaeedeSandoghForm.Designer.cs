namespace Telbelor.WinUI.Forms
{
    partial class TaeedeSandoghForm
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
            this.label_Few1000000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few1000000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few500000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few500000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few100000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few100000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few50000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few50000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few20000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few20000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few10000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few10000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few5000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few5000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few2000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few2000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few1000 = new System.Windows.Forms.Label();
            this.numericEditBox_Few1000 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Few500 = new System.Windows.Forms.Label();
            this.numericEditBox_Few500 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_FirstPos = new System.Windows.Forms.Label();
            this.numericEditBox_FirstPos = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_EndPos = new System.Windows.Forms.Label();
            this.numericEditBox_EndPos = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_TotalNaghdiTitle = new System.Windows.Forms.Label();
            this.label_TotalNaghdi = new System.Windows.Forms.Label();
            this.label_TotalPosTitle = new System.Windows.Forms.Label();
            this.label_TotalPos = new System.Windows.Forms.Label();
            this.label_TotalDaryaftiTitle = new System.Windows.Forms.Label();
            this.label_TotalDaryafti = new System.Windows.Forms.Label();
            this.label_TotalForooshTitle = new System.Windows.Forms.Label();
            this.label_TotalForoosh = new System.Windows.Forms.Label();
            this.label_TotalBargashtiTitle = new System.Windows.Forms.Label();
            this.label_TotalBargashti = new System.Windows.Forms.Label();
            this.label_TotalSandoghTitle = new System.Windows.Forms.Label();
            this.label_TotalSandogh = new System.Windows.Forms.Label();
            this.label_TarazTitle = new System.Windows.Forms.Label();
            this.label_Taraz = new System.Windows.Forms.Label();
            this.components = new System.ComponentModel.Container();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.label_User = new System.Windows.Forms.Label();
            this.comboBox_User = new System.Windows.Forms.ComboBox();
            this.label_Sandogh = new System.Windows.Forms.Label();
            this.comboBox_Sandogh = new System.Windows.Forms.ComboBox();
            this.label_Shift = new System.Windows.Forms.Label();
            this.comboBox_Shift = new System.Windows.Forms.ComboBox();
            this.label_SanadDate = new System.Windows.Forms.Label();
            this.maskedEditBox_SanadDate = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few1000000);
            this.uiGroupBox1.Controls.Add(this.label_Few1000000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few500000);
            this.uiGroupBox1.Controls.Add(this.label_Few500000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few100000);
            this.uiGroupBox1.Controls.Add(this.label_Few100000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few50000);
            this.uiGroupBox1.Controls.Add(this.label_Few50000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few20000);
            this.uiGroupBox1.Controls.Add(this.label_Few20000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few10000);
            this.uiGroupBox1.Controls.Add(this.label_Few10000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few5000);
            this.uiGroupBox1.Controls.Add(this.label_Few5000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few2000);
            this.uiGroupBox1.Controls.Add(this.label_Few2000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few1000);
            this.uiGroupBox1.Controls.Add(this.label_Few1000);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Few500);
            this.uiGroupBox1.Controls.Add(this.label_Few500);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_FirstPos);
            this.uiGroupBox1.Controls.Add(this.label_FirstPos);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_EndPos);
            this.uiGroupBox1.Controls.Add(this.label_EndPos);
            this.uiGroupBox1.Controls.Add(this.label_TotalNaghdi);
            this.uiGroupBox1.Controls.Add(this.label_TotalNaghdiTitle);
            this.uiGroupBox1.Controls.Add(this.label_TotalPos);
            this.uiGroupBox1.Controls.Add(this.label_TotalPosTitle);
            this.uiGroupBox1.Controls.Add(this.label_TotalDaryafti);
            this.uiGroupBox1.Controls.Add(this.label_TotalDaryaftiTitle);
            this.uiGroupBox1.Controls.Add(this.label_TotalForoosh);
            this.uiGroupBox1.Controls.Add(this.label_TotalForooshTitle);
            this.uiGroupBox1.Controls.Add(this.label_TotalBargashti);
            this.uiGroupBox1.Controls.Add(this.label_TotalBargashtiTitle);
            this.uiGroupBox1.Controls.Add(this.label_TotalSandogh);
            this.uiGroupBox1.Controls.Add(this.label_TotalSandoghTitle);
            this.uiGroupBox1.Controls.Add(this.label_Taraz);
            this.uiGroupBox1.Controls.Add(this.label_TarazTitle);
            this.uiGroupBox1.Controls.Add(this.comboBox_User);
            this.uiGroupBox1.Controls.Add(this.label_User);
            this.uiGroupBox1.Controls.Add(this.comboBox_Sandogh);
            this.uiGroupBox1.Controls.Add(this.label_Sandogh);
            this.uiGroupBox1.Controls.Add(this.comboBox_Shift);
            this.uiGroupBox1.Controls.Add(this.label_Shift);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox_SanadDate);
            this.uiGroupBox1.Controls.Add(this.label_SanadDate);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(600, 390);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 449);
            this.uiGroupBox2.Size = new System.Drawing.Size(600, 67);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Text = "خروج  ESC";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // label_Few1000000
            // 
            this.label_Few1000000.AutoSize = true;
            this.label_Few1000000.Location = new System.Drawing.Point(480, 23);
            this.label_Few1000000.Name = "label_Few1000000";
            this.label_Few1000000.TabIndex = 0;
            this.label_Few1000000.Text = "تعداد یک میلیون ریالی :";
            this.label_Few1000000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few1000000
            // 
            this.numericEditBox_Few1000000.Location = new System.Drawing.Point(350, 20);
            this.numericEditBox_Few1000000.Name = "numericEditBox_Few1000000";
            this.numericEditBox_Few1000000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few1000000.TabIndex = 1;
            this.numericEditBox_Few1000000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few500000
            // 
            this.label_Few500000.AutoSize = true;
            this.label_Few500000.Location = new System.Drawing.Point(480, 53);
            this.label_Few500000.Name = "label_Few500000";
            this.label_Few500000.TabIndex = 2;
            this.label_Few500000.Text = "تعداد پانصد هزار ریالی :";
            this.label_Few500000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few500000
            // 
            this.numericEditBox_Few500000.Location = new System.Drawing.Point(350, 50);
            this.numericEditBox_Few500000.Name = "numericEditBox_Few500000";
            this.numericEditBox_Few500000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few500000.TabIndex = 3;
            this.numericEditBox_Few500000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few100000
            // 
            this.label_Few100000.AutoSize = true;
            this.label_Few100000.Location = new System.Drawing.Point(480, 83);
            this.label_Few100000.Name = "label_Few100000";
            this.label_Few100000.TabIndex = 4;
            this.label_Few100000.Text = "تعداد یکصد هزار ریالی :";
            this.label_Few100000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few100000
            // 
            this.numericEditBox_Few100000.Location = new System.Drawing.Point(350, 80);
            this.numericEditBox_Few100000.Name = "numericEditBox_Few100000";
            this.numericEditBox_Few100000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few100000.TabIndex = 5;
            this.numericEditBox_Few100000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few50000
            // 
            this.label_Few50000.AutoSize = true;
            this.label_Few50000.Location = new System.Drawing.Point(480, 113);
            this.label_Few50000.Name = "label_Few50000";
            this.label_Few50000.TabIndex = 6;
            this.label_Few50000.Text = "تعداد پنجاه هزار ریالی :";
            this.label_Few50000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few50000
            // 
            this.numericEditBox_Few50000.Location = new System.Drawing.Point(350, 110);
            this.numericEditBox_Few50000.Name = "numericEditBox_Few50000";
            this.numericEditBox_Few50000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few50000.TabIndex = 7;
            this.numericEditBox_Few50000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few20000
            // 
            this.label_Few20000.AutoSize = true;
            this.label_Few20000.Location = new System.Drawing.Point(480, 143);
            this.label_Few20000.Name = "label_Few20000";
            this.label_Few20000.TabIndex = 8;
            this.label_Few20000.Text = "تعداد بیست هزار ریالی :";
            this.label_Few20000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few20000
            // 
            this.numericEditBox_Few20000.Location = new System.Drawing.Point(350, 140);
            this.numericEditBox_Few20000.Name = "numericEditBox_Few20000";
            this.numericEditBox_Few20000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few20000.TabIndex = 9;
            this.numericEditBox_Few20000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few10000
            // 
            this.label_Few10000.AutoSize = true;
            this.label_Few10000.Location = new System.Drawing.Point(480, 173);
            this.label_Few10000.Name = "label_Few10000";
            this.label_Few10000.TabIndex = 10;
            this.label_Few10000.Text = "تعداد ده هزار ریالی :";
            this.label_Few10000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few10000
            // 
            this.numericEditBox_Few10000.Location = new System.Drawing.Point(350, 170);
            this.numericEditBox_Few10000.Name = "numericEditBox_Few10000";
            this.numericEditBox_Few10000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few10000.TabIndex = 11;
            this.numericEditBox_Few10000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few5000
            // 
            this.label_Few5000.AutoSize = true;
            this.label_Few5000.Location = new System.Drawing.Point(480, 203);
            this.label_Few5000.Name = "label_Few5000";
            this.label_Few5000.TabIndex = 12;
            this.label_Few5000.Text = "تعداد پنج هزار ریالی :";
            this.label_Few5000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few5000
            // 
            this.numericEditBox_Few5000.Location = new System.Drawing.Point(350, 200);
            this.numericEditBox_Few5000.Name = "numericEditBox_Few5000";
            this.numericEditBox_Few5000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few5000.TabIndex = 13;
            this.numericEditBox_Few5000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few2000
            // 
            this.label_Few2000.AutoSize = true;
            this.label_Few2000.Location = new System.Drawing.Point(480, 233);
            this.label_Few2000.Name = "label_Few2000";
            this.label_Few2000.TabIndex = 14;
            this.label_Few2000.Text = "تعداد دو هزار ریالی :";
            this.label_Few2000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few2000
            // 
            this.numericEditBox_Few2000.Location = new System.Drawing.Point(350, 230);
            this.numericEditBox_Few2000.Name = "numericEditBox_Few2000";
            this.numericEditBox_Few2000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few2000.TabIndex = 15;
            this.numericEditBox_Few2000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few1000
            // 
            this.label_Few1000.AutoSize = true;
            this.label_Few1000.Location = new System.Drawing.Point(480, 263);
            this.label_Few1000.Name = "label_Few1000";
            this.label_Few1000.TabIndex = 16;
            this.label_Few1000.Text = "تعداد یک هزار ریالی :";
            this.label_Few1000.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few1000
            // 
            this.numericEditBox_Few1000.Location = new System.Drawing.Point(350, 260);
            this.numericEditBox_Few1000.Name = "numericEditBox_Few1000";
            this.numericEditBox_Few1000.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few1000.TabIndex = 17;
            this.numericEditBox_Few1000.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_Few500
            // 
            this.label_Few500.AutoSize = true;
            this.label_Few500.Location = new System.Drawing.Point(480, 293);
            this.label_Few500.Name = "label_Few500";
            this.label_Few500.TabIndex = 18;
            this.label_Few500.Text = "تعداد پانصد ریالی :";
            this.label_Few500.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Few500
            // 
            this.numericEditBox_Few500.Location = new System.Drawing.Point(350, 290);
            this.numericEditBox_Few500.Name = "numericEditBox_Few500";
            this.numericEditBox_Few500.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_Few500.TabIndex = 19;
            this.numericEditBox_Few500.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_FirstPos
            // 
            this.label_FirstPos.AutoSize = true;
            this.label_FirstPos.Location = new System.Drawing.Point(480, 323);
            this.label_FirstPos.Name = "label_FirstPos";
            this.label_FirstPos.TabIndex = 20;
            this.label_FirstPos.Text = "رقم شروع کارت خوان :";
            this.label_FirstPos.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FirstPos
            // 
            this.numericEditBox_FirstPos.Location = new System.Drawing.Point(350, 320);
            this.numericEditBox_FirstPos.Name = "numericEditBox_FirstPos";
            this.numericEditBox_FirstPos.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_FirstPos.TabIndex = 21;
            this.numericEditBox_FirstPos.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_EndPos
            // 
            this.label_EndPos.AutoSize = true;
            this.label_EndPos.Location = new System.Drawing.Point(480, 353);
            this.label_EndPos.Name = "label_EndPos";
            this.label_EndPos.TabIndex = 22;
            this.label_EndPos.Text = "رقم پایان کارت خوان :";
            this.label_EndPos.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_EndPos
            // 
            this.numericEditBox_EndPos.Location = new System.Drawing.Point(350, 350);
            this.numericEditBox_EndPos.Name = "numericEditBox_EndPos";
            this.numericEditBox_EndPos.Size = new System.Drawing.Size(120, 23);
            this.numericEditBox_EndPos.TabIndex = 23;
            this.numericEditBox_EndPos.ValueType = Janus.Windows.GridEX.NumericEditValueType.Int32;
            // 
            // label_TotalNaghdiTitle
            // 
            this.label_TotalNaghdiTitle.AutoSize = true;
            this.label_TotalNaghdiTitle.Location = new System.Drawing.Point(200, 23);
            this.label_TotalNaghdiTitle.Name = "label_TotalNaghdiTitle";
            this.label_TotalNaghdiTitle.TabIndex = 24;
            this.label_TotalNaghdiTitle.Text = "جمع نقدی :";
            this.label_TotalNaghdiTitle.UseCompatibleTextRendering = true;
            // 
            // label_TotalNaghdi
            // 
            this.label_TotalNaghdi.Location = new System.Drawing.Point(20, 23);
            this.label_TotalNaghdi.Name = "label_TotalNaghdi";
            this.label_TotalNaghdi.Size = new System.Drawing.Size(170, 21);
            this.label_TotalNaghdi.TabIndex = 25;
            this.label_TotalNaghdi.Text = "0";
            this.label_TotalNaghdi.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TotalPosTitle
            // 
            this.label_TotalPosTitle.AutoSize = true;
            this.label_TotalPosTitle.Location = new System.Drawing.Point(200, 53);
            this.label_TotalPosTitle.Name = "label_TotalPosTitle";
            this.label_TotalPosTitle.TabIndex = 26;
            this.label_TotalPosTitle.Text = "جمع کارت خوان :";
            this.label_TotalPosTitle.UseCompatibleTextRendering = true;
            // 
            // label_TotalPos
            // 
            this.label_TotalPos.Location = new System.Drawing.Point(20, 53);
            this.label_TotalPos.Name = "label_TotalPos";
            this.label_TotalPos.Size = new System.Drawing.Size(170, 21);
            this.label_TotalPos.TabIndex = 27;
            this.label_TotalPos.Text = "0";
            this.label_TotalPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TotalDaryaftiTitle
            // 
            this.label_TotalDaryaftiTitle.AutoSize = true;
            this.label_TotalDaryaftiTitle.Location = new System.Drawing.Point(200, 83);
            this.label_TotalDaryaftiTitle.Name = "label_TotalDaryaftiTitle";
            this.label_TotalDaryaftiTitle.TabIndex = 28;
            this.label_TotalDaryaftiTitle.Text = "جمع دریافتی :";
            this.label_TotalDaryaftiTitle.UseCompatibleTextRendering = true;
            // 
            // label_TotalDaryafti
            // 
            this.label_TotalDaryafti.Location = new System.Drawing.Point(20, 83);
            this.label_TotalDaryafti.Name = "label_TotalDaryafti";
            this.label_TotalDaryafti.Size = new System.Drawing.Size(170, 21);
            this.label_TotalDaryafti.TabIndex = 29;
            this.label_TotalDaryafti.Text = "0";
            this.label_TotalDaryafti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TotalForooshTitle
            // 
            this.label_TotalForooshTitle.AutoSize = true;
            this.label_TotalForooshTitle.Location = new System.Drawing.Point(200, 113);
            this.label_TotalForooshTitle.Name = "label_TotalForooshTitle";
            this.label_TotalForooshTitle.TabIndex = 30;
            this.label_TotalForooshTitle.Text = "جمع فروش :";
            this.label_TotalForooshTitle.UseCompatibleTextRendering = true;
            // 
            // label_TotalForoosh
            // 
            this.label_TotalForoosh.Location = new System.Drawing.Point(20, 113);
            this.label_TotalForoosh.Name = "label_TotalForoosh";
            this.label_TotalForoosh.Size = new System.Drawing.Size(170, 21);
            this.label_TotalForoosh.TabIndex = 31;
            this.label_TotalForoosh.Text = "0";
            this.label_TotalForoosh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TotalBargashtiTitle
            // 
            this.label_TotalBargashtiTitle.AutoSize = true;
            this.label_TotalBargashtiTitle.Location = new System.Drawing.Point(200, 143);
            this.label_TotalBargashtiTitle.Name = "label_TotalBargashtiTitle";
            this.label_TotalBargashtiTitle.TabIndex = 32;
            this.label_TotalBargashtiTitle.Text = "جمع برگشتی :";
            this.label_TotalBargashtiTitle.UseCompatibleTextRendering = true;
            // 
            // label_TotalBargashti
            // 
            this.label_TotalBargashti.Location = new System.Drawing.Point(20, 143);
            this.label_TotalBargashti.Name = "label_TotalBargashti";
            this.label_TotalBargashti.Size = new System.Drawing.Size(170, 21);
            this.label_TotalBargashti.TabIndex = 33;
            this.label_TotalBargashti.Text = "0";
            this.label_TotalBargashti.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TotalSandoghTitle
            // 
            this.label_TotalSandoghTitle.AutoSize = true;
            this.label_TotalSandoghTitle.Location = new System.Drawing.Point(200, 173);
            this.label_TotalSandoghTitle.Name = "label_TotalSandoghTitle";
            this.label_TotalSandoghTitle.TabIndex = 34;
            this.label_TotalSandoghTitle.Text = "جمع صندوق :";
            this.label_TotalSandoghTitle.UseCompatibleTextRendering = true;
            // 
            // label_TotalSandogh
            // 
            this.label_TotalSandogh.Location = new System.Drawing.Point(20, 173);
            this.label_TotalSandogh.Name = "label_TotalSandogh";
            this.label_TotalSandogh.Size = new System.Drawing.Size(170, 21);
            this.label_TotalSandogh.TabIndex = 35;
            this.label_TotalSandogh.Text = "0";
            this.label_TotalSandogh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_TarazTitle
            // 
            this.label_TarazTitle.AutoSize = true;
            this.label_TarazTitle.Location = new System.Drawing.Point(200, 203);
            this.label_TarazTitle.Name = "label_TarazTitle";
            this.label_TarazTitle.TabIndex = 36;
            this.label_TarazTitle.Text = "تراز :";
            this.label_TarazTitle.UseCompatibleTextRendering = true;
            // 
            // label_Taraz
            // 
            this.label_Taraz.Location = new System.Drawing.Point(20, 203);
            this.label_Taraz.Name = "label_Taraz";
            this.label_Taraz.Size = new System.Drawing.Size(170, 21);
            this.label_Taraz.TabIndex = 37;
            this.label_Taraz.Text = "0";
            this.label_Taraz.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label_User
            // 
            this.label_User.AutoSize = true;
            this.label_User.Location = new System.Drawing.Point(200, 243);
            this.label_User.Name = "label_User";
            this.label_User.TabIndex = 38;
            this.label_User.Text = "کاربر صندوق :";
            this.label_User.UseCompatibleTextRendering = true;
            // 
            // comboBox_User
            // 
            this.comboBox_User.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_User.FormattingEnabled = true;
            this.comboBox_User.Location = new System.Drawing.Point(20, 240);
            this.comboBox_User.Name = "comboBox_User";
            this.comboBox_User.Size = new System.Drawing.Size(170, 24);
            this.comboBox_User.TabIndex = 39;
            // 
            // label_Sandogh
            // 
            this.label_Sandogh.AutoSize = true;
            this.label_Sandogh.Location = new System.Drawing.Point(200, 278);
            this.label_Sandogh.Name = "label_Sandogh";
            this.label_Sandogh.TabIndex = 40;
            this.label_Sandogh.Text = "صندوق :";
            this.label_Sandogh.UseCompatibleTextRendering = true;
            // 
            // comboBox_Sandogh
            // 
            this.comboBox_Sandogh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Sandogh.FormattingEnabled = true;
            this.comboBox_Sandogh.Location = new System.Drawing.Point(20, 275);
            this.comboBox_Sandogh.Name = "comboBox_Sandogh";
            this.comboBox_Sandogh.Size = new System.Drawing.Size(170, 24);
            this.comboBox_Sandogh.TabIndex = 41;
            // 
            // label_Shift
            // 
            this.label_Shift.AutoSize = true;
            this.label_Shift.Location = new System.Drawing.Point(200, 313);
            this.label_Shift.Name = "label_Shift";
            this.label_Shift.TabIndex = 42;
            this.label_Shift.Text = "شیفت :";
            this.label_Shift.UseCompatibleTextRendering = true;
            // 
            // comboBox_Shift
            // 
            this.comboBox_Shift.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Shift.FormattingEnabled = true;
            this.comboBox_Shift.Location = new System.Drawing.Point(20, 310);
            this.comboBox_Shift.Name = "comboBox_Shift";
            this.comboBox_Shift.Size = new System.Drawing.Size(170, 24);
            this.comboBox_Shift.TabIndex = 43;
            // 
            // label_SanadDate
            // 
            this.label_SanadDate.AutoSize = true;
            this.label_SanadDate.Location = new System.Drawing.Point(200, 348);
            this.label_SanadDate.Name = "label_SanadDate";
            this.label_SanadDate.TabIndex = 44;
            this.label_SanadDate.Text = "تاریخ ثبت :";
            this.label_SanadDate.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox_SanadDate
            // 
            this.maskedEditBox_SanadDate.Location = new System.Drawing.Point(90, 345);
            this.maskedEditBox_SanadDate.Mask = "0000/00/00";
            this.maskedEditBox_SanadDate.Name = "maskedEditBox_SanadDate";
            this.maskedEditBox_SanadDate.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox_SanadDate.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox_SanadDate.TabIndex = 45;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // TaeedeSandoghForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(600, 516);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "TaeedeSandoghForm";
            this.Text = "TaeedeSandoghForm";
            this.Load += new System.EventHandler(this.TaeedeSandoghForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Few1000000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few1000000;
        private System.Windows.Forms.Label label_Few500000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few500000;
        private System.Windows.Forms.Label label_Few100000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few100000;
        private System.Windows.Forms.Label label_Few50000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few50000;
        private System.Windows.Forms.Label label_Few20000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few20000;
        private System.Windows.Forms.Label label_Few10000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few10000;
        private System.Windows.Forms.Label label_Few5000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few5000;
        private System.Windows.Forms.Label label_Few2000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few2000;
        private System.Windows.Forms.Label label_Few1000;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few1000;
        private System.Windows.Forms.Label label_Few500;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Few500;
        private System.Windows.Forms.Label label_FirstPos;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_FirstPos;
        private System.Windows.Forms.Label label_EndPos;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_EndPos;
        private System.Windows.Forms.Label label_TotalNaghdiTitle;
        private System.Windows.Forms.Label label_TotalNaghdi;
        private System.Windows.Forms.Label label_TotalPosTitle;
        private System.Windows.Forms.Label label_TotalPos;
        private System.Windows.Forms.Label label_TotalDaryaftiTitle;
        private System.Windows.Forms.Label label_TotalDaryafti;
        private System.Windows.Forms.Label label_TotalForooshTitle;
        private System.Windows.Forms.Label label_TotalForoosh;
        private System.Windows.Forms.Label label_TotalBargashtiTitle;
        private System.Windows.Forms.Label label_TotalBargashti;
        private System.Windows.Forms.Label label_TotalSandoghTitle;
        private System.Windows.Forms.Label label_TotalSandogh;
        private System.Windows.Forms.Label label_TarazTitle;
        private System.Windows.Forms.Label label_Taraz;
        private System.Windows.Forms.Label label_User;
        private System.Windows.Forms.ComboBox comboBox_User;
        private System.Windows.Forms.Label label_Sandogh;
        private System.Windows.Forms.ComboBox comboBox_Sandogh;
        private System.Windows.Forms.Label label_Shift;
        private System.Windows.Forms.ComboBox comboBox_Shift;
        private System.Windows.Forms.Label label_SanadDate;
        private Janus.Windows.GridEX.EditControls.MaskedEditBox maskedEditBox_SanadDate;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
