namespace Telbelor.WinUI.Forms.SalaryForms
{
    partial class Kar_MonForm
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
            this.label_Mon_Kar_ID = new System.Windows.Forms.Label();
            this.comboBox_Mon_Kar_ID = new System.Windows.Forms.ComboBox();
            this.label_Mon_YY = new System.Windows.Forms.Label();
            this.textBox_Mon_YY = new System.Windows.Forms.TextBox();
            this.label_Mon_MM = new System.Windows.Forms.Label();
            this.textBox_Mon_MM = new System.Windows.Forms.TextBox();
            this.label_Mon_Seq = new System.Windows.Forms.Label();
            this.textBox_Mon_Seq = new System.Windows.Forms.TextBox();
            this.label_MonPym = new System.Windows.Forms.Label();
            this.textBox_MonPym = new System.Windows.Forms.TextBox();
            this.label_Mon_Bimeh = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_Bimeh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_Tdd = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_Tdd = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_TRooz = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_TRooz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_TMah = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_TMah = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_TMaz = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_TMaz = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_TMash = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_TMash = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_TTotl = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_TTotl = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_BimK = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_BimK = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_BimF = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_BimF = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_BimB = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_BimB = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Mon_Bimh = new System.Windows.Forms.Label();
            this.numericEditBox_Mon_Bimh = new Janus.Windows.GridEX.EditControls.NumericEditBox();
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
            this.uiGroupBox1.Controls.Add(this.comboBox_Mon_Kar_ID);
            this.uiGroupBox1.Controls.Add(this.label_Mon_Kar_ID);
            this.uiGroupBox1.Controls.Add(this.textBox_Mon_YY);
            this.uiGroupBox1.Controls.Add(this.label_Mon_YY);
            this.uiGroupBox1.Controls.Add(this.textBox_Mon_MM);
            this.uiGroupBox1.Controls.Add(this.label_Mon_MM);
            this.uiGroupBox1.Controls.Add(this.textBox_Mon_Seq);
            this.uiGroupBox1.Controls.Add(this.label_Mon_Seq);
            this.uiGroupBox1.Controls.Add(this.textBox_MonPym);
            this.uiGroupBox1.Controls.Add(this.label_MonPym);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_Bimeh);
            this.uiGroupBox1.Controls.Add(this.label_Mon_Bimeh);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_Tdd);
            this.uiGroupBox1.Controls.Add(this.label_Mon_Tdd);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_TRooz);
            this.uiGroupBox1.Controls.Add(this.label_Mon_TRooz);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_TMah);
            this.uiGroupBox1.Controls.Add(this.label_Mon_TMah);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_TMaz);
            this.uiGroupBox1.Controls.Add(this.label_Mon_TMaz);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_TMash);
            this.uiGroupBox1.Controls.Add(this.label_Mon_TMash);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_TTotl);
            this.uiGroupBox1.Controls.Add(this.label_Mon_TTotl);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_BimK);
            this.uiGroupBox1.Controls.Add(this.label_Mon_BimK);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_BimF);
            this.uiGroupBox1.Controls.Add(this.label_Mon_BimF);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_BimB);
            this.uiGroupBox1.Controls.Add(this.label_Mon_BimB);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Mon_Bimh);
            this.uiGroupBox1.Controls.Add(this.label_Mon_Bimh);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(936, 359);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 418);
            this.uiGroupBox2.Size = new System.Drawing.Size(936, 67);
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
            // comboBox_Mon_Kar_ID
            // 
            this.comboBox_Mon_Kar_ID.Location = new System.Drawing.Point(39, 20);
            this.comboBox_Mon_Kar_ID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mon_Kar_ID.Name = "comboBox_Mon_Kar_ID";
            this.comboBox_Mon_Kar_ID.Size = new System.Drawing.Size(307, 23);
            this.comboBox_Mon_Kar_ID.TabIndex = 1;
            this.comboBox_Mon_Kar_ID.SelectedIndexChanged += new System.EventHandler(this.comboBox_Mon_Kar_ID_SelectedIndexChanged);
            // 
            // label_Mon_Kar_ID
            // 
            this.label_Mon_Kar_ID.AutoSize = true;
            this.label_Mon_Kar_ID.Location = new System.Drawing.Point(352, 22);
            this.label_Mon_Kar_ID.Name = "label_Mon_Kar_ID";
            this.label_Mon_Kar_ID.TabIndex = 0;
            this.label_Mon_Kar_ID.Text = "کارگاه :";
            this.label_Mon_Kar_ID.UseCompatibleTextRendering = true;
            // 
            // textBox_Mon_YY
            // 
            this.textBox_Mon_YY.Location = new System.Drawing.Point(266, 57);
            this.textBox_Mon_YY.MaxLength = 4;
            this.textBox_Mon_YY.Name = "textBox_Mon_YY";
            this.textBox_Mon_YY.Size = new System.Drawing.Size(80, 23);
            this.textBox_Mon_YY.TabIndex = 3;
            this.textBox_Mon_YY.TextChanged += new System.EventHandler(this.textBox_Mon_YY_TextChanged);
            this.textBox_Mon_YY.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Mon_YY_KeyPress);
            // 
            // label_Mon_YY
            // 
            this.label_Mon_YY.AutoSize = true;
            this.label_Mon_YY.Location = new System.Drawing.Point(352, 59);
            this.label_Mon_YY.Name = "label_Mon_YY";
            this.label_Mon_YY.TabIndex = 2;
            this.label_Mon_YY.Text = "سال :";
            this.label_Mon_YY.UseCompatibleTextRendering = true;
            // 
            // textBox_Mon_MM
            // 
            this.textBox_Mon_MM.Location = new System.Drawing.Point(266, 94);
            this.textBox_Mon_MM.MaxLength = 2;
            this.textBox_Mon_MM.Name = "textBox_Mon_MM";
            this.textBox_Mon_MM.Size = new System.Drawing.Size(80, 23);
            this.textBox_Mon_MM.TabIndex = 5;
            this.textBox_Mon_MM.TextChanged += new System.EventHandler(this.textBox_Mon_MM_TextChanged);
            this.textBox_Mon_MM.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Mon_MM_KeyPress);
            // 
            // label_Mon_MM
            // 
            this.label_Mon_MM.AutoSize = true;
            this.label_Mon_MM.Location = new System.Drawing.Point(352, 96);
            this.label_Mon_MM.Name = "label_Mon_MM";
            this.label_Mon_MM.TabIndex = 4;
            this.label_Mon_MM.Text = "ماه :";
            this.label_Mon_MM.UseCompatibleTextRendering = true;
            // 
            // textBox_Mon_Seq
            // 
            this.textBox_Mon_Seq.Location = new System.Drawing.Point(266, 131);
            this.textBox_Mon_Seq.MaxLength = 250;
            this.textBox_Mon_Seq.Name = "textBox_Mon_Seq";
            this.textBox_Mon_Seq.Size = new System.Drawing.Size(80, 23);
            this.textBox_Mon_Seq.TabIndex = 7;
            // 
            // label_Mon_Seq
            // 
            this.label_Mon_Seq.AutoSize = true;
            this.label_Mon_Seq.Location = new System.Drawing.Point(352, 133);
            this.label_Mon_Seq.Name = "label_Mon_Seq";
            this.label_Mon_Seq.TabIndex = 6;
            this.label_Mon_Seq.Text = "شماره لیست :";
            this.label_Mon_Seq.UseCompatibleTextRendering = true;
            // 
            // textBox_MonPym
            // 
            this.textBox_MonPym.Location = new System.Drawing.Point(39, 168);
            this.textBox_MonPym.MaxLength = 250;
            this.textBox_MonPym.Name = "textBox_MonPym";
            this.textBox_MonPym.Size = new System.Drawing.Size(307, 23);
            this.textBox_MonPym.TabIndex = 9;
            // 
            // label_MonPym
            // 
            this.label_MonPym.AutoSize = true;
            this.label_MonPym.Location = new System.Drawing.Point(352, 170);
            this.label_MonPym.Name = "label_MonPym";
            this.label_MonPym.TabIndex = 8;
            this.label_MonPym.Text = "ردیف پیمان :";
            this.label_MonPym.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_Bimeh
            // 
            this.numericEditBox_Mon_Bimeh.Location = new System.Drawing.Point(187, 205);
            this.numericEditBox_Mon_Bimeh.DecimalDigits = 0;
            this.numericEditBox_Mon_Bimeh.Text = "0";
            this.numericEditBox_Mon_Bimeh.Name = "numericEditBox_Mon_Bimeh";
            this.numericEditBox_Mon_Bimeh.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_Bimeh.TabIndex = 11;
            // 
            // label_Mon_Bimeh
            // 
            this.label_Mon_Bimeh.AutoSize = true;
            this.label_Mon_Bimeh.Location = new System.Drawing.Point(352, 207);
            this.label_Mon_Bimeh.Name = "label_Mon_Bimeh";
            this.label_Mon_Bimeh.TabIndex = 10;
            this.label_Mon_Bimeh.Text = "تعداد نفرات :";
            this.label_Mon_Bimeh.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_Tdd
            // 
            this.numericEditBox_Mon_Tdd.Location = new System.Drawing.Point(187, 242);
            this.numericEditBox_Mon_Tdd.DecimalDigits = 0;
            this.numericEditBox_Mon_Tdd.Text = "0";
            this.numericEditBox_Mon_Tdd.Name = "numericEditBox_Mon_Tdd";
            this.numericEditBox_Mon_Tdd.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_Tdd.TabIndex = 13;
            // 
            // label_Mon_Tdd
            // 
            this.label_Mon_Tdd.AutoSize = true;
            this.label_Mon_Tdd.Location = new System.Drawing.Point(352, 244);
            this.label_Mon_Tdd.Name = "label_Mon_Tdd";
            this.label_Mon_Tdd.TabIndex = 12;
            this.label_Mon_Tdd.Text = "جمع روزهای کارکرد :";
            this.label_Mon_Tdd.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_TRooz
            // 
            this.numericEditBox_Mon_TRooz.Location = new System.Drawing.Point(655, 20);
            this.numericEditBox_Mon_TRooz.DecimalDigits = 0;
            this.numericEditBox_Mon_TRooz.Text = "0";
            this.numericEditBox_Mon_TRooz.Name = "numericEditBox_Mon_TRooz";
            this.numericEditBox_Mon_TRooz.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_TRooz.TabIndex = 15;
            // 
            // label_Mon_TRooz
            // 
            this.label_Mon_TRooz.AutoSize = true;
            this.label_Mon_TRooz.Location = new System.Drawing.Point(820, 22);
            this.label_Mon_TRooz.Name = "label_Mon_TRooz";
            this.label_Mon_TRooz.TabIndex = 14;
            this.label_Mon_TRooz.Text = "جمع دستمزد روزانه :";
            this.label_Mon_TRooz.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_TMah
            // 
            this.numericEditBox_Mon_TMah.Location = new System.Drawing.Point(655, 57);
            this.numericEditBox_Mon_TMah.DecimalDigits = 0;
            this.numericEditBox_Mon_TMah.Text = "0";
            this.numericEditBox_Mon_TMah.Name = "numericEditBox_Mon_TMah";
            this.numericEditBox_Mon_TMah.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_TMah.TabIndex = 17;
            // 
            // label_Mon_TMah
            // 
            this.label_Mon_TMah.AutoSize = true;
            this.label_Mon_TMah.Location = new System.Drawing.Point(820, 59);
            this.label_Mon_TMah.Name = "label_Mon_TMah";
            this.label_Mon_TMah.TabIndex = 16;
            this.label_Mon_TMah.Text = "جمع دستمزد ماهانه مشمول :";
            this.label_Mon_TMah.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_TMaz
            // 
            this.numericEditBox_Mon_TMaz.Location = new System.Drawing.Point(655, 94);
            this.numericEditBox_Mon_TMaz.DecimalDigits = 0;
            this.numericEditBox_Mon_TMaz.Text = "0";
            this.numericEditBox_Mon_TMaz.Name = "numericEditBox_Mon_TMaz";
            this.numericEditBox_Mon_TMaz.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_TMaz.TabIndex = 19;
            // 
            // label_Mon_TMaz
            // 
            this.label_Mon_TMaz.AutoSize = true;
            this.label_Mon_TMaz.Location = new System.Drawing.Point(820, 96);
            this.label_Mon_TMaz.Name = "label_Mon_TMaz";
            this.label_Mon_TMaz.TabIndex = 18;
            this.label_Mon_TMaz.Text = "جمع مزایای ماهانه مشمول :";
            this.label_Mon_TMaz.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_TMash
            // 
            this.numericEditBox_Mon_TMash.Location = new System.Drawing.Point(655, 131);
            this.numericEditBox_Mon_TMash.DecimalDigits = 0;
            this.numericEditBox_Mon_TMash.Text = "0";
            this.numericEditBox_Mon_TMash.Name = "numericEditBox_Mon_TMash";
            this.numericEditBox_Mon_TMash.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_TMash.TabIndex = 21;
            // 
            // label_Mon_TMash
            // 
            this.label_Mon_TMash.AutoSize = true;
            this.label_Mon_TMash.Location = new System.Drawing.Point(820, 133);
            this.label_Mon_TMash.Name = "label_Mon_TMash";
            this.label_Mon_TMash.TabIndex = 20;
            this.label_Mon_TMash.Text = "جمع دستمزد و مزایای ماهانه مشمول :";
            this.label_Mon_TMash.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_TTotl
            // 
            this.numericEditBox_Mon_TTotl.Location = new System.Drawing.Point(655, 168);
            this.numericEditBox_Mon_TTotl.DecimalDigits = 0;
            this.numericEditBox_Mon_TTotl.Text = "0";
            this.numericEditBox_Mon_TTotl.Name = "numericEditBox_Mon_TTotl";
            this.numericEditBox_Mon_TTotl.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_TTotl.TabIndex = 23;
            // 
            // label_Mon_TTotl
            // 
            this.label_Mon_TTotl.AutoSize = true;
            this.label_Mon_TTotl.Location = new System.Drawing.Point(820, 170);
            this.label_Mon_TTotl.Name = "label_Mon_TTotl";
            this.label_Mon_TTotl.TabIndex = 22;
            this.label_Mon_TTotl.Text = "جمع دستمزد و مزایای مشمول و غیر مشمول :";
            this.label_Mon_TTotl.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_BimK
            // 
            this.numericEditBox_Mon_BimK.Location = new System.Drawing.Point(655, 205);
            this.numericEditBox_Mon_BimK.DecimalDigits = 0;
            this.numericEditBox_Mon_BimK.Text = "0";
            this.numericEditBox_Mon_BimK.Name = "numericEditBox_Mon_BimK";
            this.numericEditBox_Mon_BimK.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_BimK.TabIndex = 25;
            // 
            // label_Mon_BimK
            // 
            this.label_Mon_BimK.AutoSize = true;
            this.label_Mon_BimK.Location = new System.Drawing.Point(820, 207);
            this.label_Mon_BimK.Name = "label_Mon_BimK";
            this.label_Mon_BimK.TabIndex = 24;
            this.label_Mon_BimK.Text = "حق بیمه سهم بیمه شده :";
            this.label_Mon_BimK.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_BimF
            // 
            this.numericEditBox_Mon_BimF.Location = new System.Drawing.Point(655, 242);
            this.numericEditBox_Mon_BimF.DecimalDigits = 0;
            this.numericEditBox_Mon_BimF.Text = "0";
            this.numericEditBox_Mon_BimF.Name = "numericEditBox_Mon_BimF";
            this.numericEditBox_Mon_BimF.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_BimF.TabIndex = 27;
            // 
            // label_Mon_BimF
            // 
            this.label_Mon_BimF.AutoSize = true;
            this.label_Mon_BimF.Location = new System.Drawing.Point(820, 244);
            this.label_Mon_BimF.Name = "label_Mon_BimF";
            this.label_Mon_BimF.TabIndex = 26;
            this.label_Mon_BimF.Text = "حق بیمه سهم کارفرما :";
            this.label_Mon_BimF.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_BimB
            // 
            this.numericEditBox_Mon_BimB.Location = new System.Drawing.Point(655, 279);
            this.numericEditBox_Mon_BimB.DecimalDigits = 0;
            this.numericEditBox_Mon_BimB.Text = "0";
            this.numericEditBox_Mon_BimB.Name = "numericEditBox_Mon_BimB";
            this.numericEditBox_Mon_BimB.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_BimB.TabIndex = 29;
            // 
            // label_Mon_BimB
            // 
            this.label_Mon_BimB.AutoSize = true;
            this.label_Mon_BimB.Location = new System.Drawing.Point(820, 281);
            this.label_Mon_BimB.Name = "label_Mon_BimB";
            this.label_Mon_BimB.TabIndex = 28;
            this.label_Mon_BimB.Text = "حق بیمه بیکاری :";
            this.label_Mon_BimB.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Mon_Bimh
            // 
            this.numericEditBox_Mon_Bimh.Location = new System.Drawing.Point(655, 316);
            this.numericEditBox_Mon_Bimh.DecimalDigits = 0;
            this.numericEditBox_Mon_Bimh.Text = "0";
            this.numericEditBox_Mon_Bimh.Name = "numericEditBox_Mon_Bimh";
            this.numericEditBox_Mon_Bimh.Size = new System.Drawing.Size(159, 23);
            this.numericEditBox_Mon_Bimh.TabIndex = 31;
            // 
            // label_Mon_Bimh
            // 
            this.label_Mon_Bimh.AutoSize = true;
            this.label_Mon_Bimh.Location = new System.Drawing.Point(820, 318);
            this.label_Mon_Bimh.Name = "label_Mon_Bimh";
            this.label_Mon_Bimh.TabIndex = 30;
            this.label_Mon_Bimh.Text = "حق بیمه سختی کار :";
            this.label_Mon_Bimh.UseCompatibleTextRendering = true;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // Kar_MonForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(936, 485);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "Kar_MonForm";
            this.Text = "Kar_MonForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Kar_MonForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label_Mon_Kar_ID;
        private System.Windows.Forms.ComboBox comboBox_Mon_Kar_ID;
        private System.Windows.Forms.Label label_Mon_YY;
        private System.Windows.Forms.TextBox textBox_Mon_YY;
        private System.Windows.Forms.Label label_Mon_MM;
        private System.Windows.Forms.TextBox textBox_Mon_MM;
        private System.Windows.Forms.Label label_Mon_Seq;
        private System.Windows.Forms.TextBox textBox_Mon_Seq;
        private System.Windows.Forms.Label label_MonPym;
        private System.Windows.Forms.TextBox textBox_MonPym;
        private System.Windows.Forms.Label label_Mon_Bimeh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_Bimeh;
        private System.Windows.Forms.Label label_Mon_Tdd;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_Tdd;
        private System.Windows.Forms.Label label_Mon_TRooz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_TRooz;
        private System.Windows.Forms.Label label_Mon_TMah;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_TMah;
        private System.Windows.Forms.Label label_Mon_TMaz;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_TMaz;
        private System.Windows.Forms.Label label_Mon_TMash;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_TMash;
        private System.Windows.Forms.Label label_Mon_TTotl;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_TTotl;
        private System.Windows.Forms.Label label_Mon_BimK;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_BimK;
        private System.Windows.Forms.Label label_Mon_BimF;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_BimF;
        private System.Windows.Forms.Label label_Mon_BimB;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_BimB;
        private System.Windows.Forms.Label label_Mon_Bimh;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Mon_Bimh;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
