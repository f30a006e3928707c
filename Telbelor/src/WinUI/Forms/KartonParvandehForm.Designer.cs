namespace Telbelor.WinUI.Forms
{
    partial class KartonParvandehForm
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
            this.label_MozoId = new System.Windows.Forms.Label();
            this.comboBox_MozoId = new System.Windows.Forms.ComboBox();
            this.label_KartonNumber = new System.Windows.Forms.Label();
            this.numericEditBox_KartonNumber1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Slash = new System.Windows.Forms.Label();
            this.numericEditBox_KartonNumber2 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_PooshehNo = new System.Windows.Forms.Label();
            this.numericEditBox_PooshehNo = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Radif = new System.Windows.Forms.Label();
            this.numericEditBox_Radif = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label_Sharh = new System.Windows.Forms.Label();
            this.textBox_Sharh = new System.Windows.Forms.TextBox();
            this.label_PooshehItems = new System.Windows.Forms.Label();
            this.textBox_PooshehItems = new System.Windows.Forms.TextBox();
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
            this.uiGroupBox1.Controls.Add(this.label_MozoId);
            this.uiGroupBox1.Controls.Add(this.comboBox_MozoId);
            this.uiGroupBox1.Controls.Add(this.label_KartonNumber);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_KartonNumber1);
            this.uiGroupBox1.Controls.Add(this.label_Slash);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_KartonNumber2);
            this.uiGroupBox1.Controls.Add(this.label_PooshehNo);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_PooshehNo);
            this.uiGroupBox1.Controls.Add(this.label_Radif);
            this.uiGroupBox1.Controls.Add(this.numericEditBox_Radif);
            this.uiGroupBox1.Controls.Add(this.label_Sharh);
            this.uiGroupBox1.Controls.Add(this.textBox_Sharh);
            this.uiGroupBox1.Controls.Add(this.label_PooshehItems);
            this.uiGroupBox1.Controls.Add(this.textBox_PooshehItems);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(468, 235);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 294);
            this.uiGroupBox2.Size = new System.Drawing.Size(468, 67);
            // 
            // uiButton1
            // 
            this.uiButton1.Text = "ذخیره و جدید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // uiButton2
            // 
            this.uiButton2.Text = "ذخیره و خروج  F12";
            this.uiButton2.Click += new System.EventHandler(this.uiButton2_Click);
            // 
            // label_MozoId
            // 
            this.label_MozoId.Location = new System.Drawing.Point(352, 22);
            this.label_MozoId.Name = "label_MozoId";
            this.label_MozoId.AutoSize = true;
            this.label_MozoId.TabIndex = 1;
            this.label_MozoId.Text = "نام کارتن :";
            this.label_MozoId.UseCompatibleTextRendering = true;
            // 
            // comboBox_MozoId
            // 
            this.comboBox_MozoId.Location = new System.Drawing.Point(39, 19);
            this.comboBox_MozoId.Name = "comboBox_MozoId";
            this.comboBox_MozoId.Size = new System.Drawing.Size(307, 24);
            this.comboBox_MozoId.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MozoId.FormattingEnabled = true;
            this.comboBox_MozoId.TabIndex = 2;
            this.comboBox_MozoId.SelectionChangeCommitted += new System.EventHandler(this.comboBox_MozoId_SelectionChangeCommitted);
            // 
            // label_KartonNumber
            // 
            this.label_KartonNumber.Location = new System.Drawing.Point(352, 52);
            this.label_KartonNumber.Name = "label_KartonNumber";
            this.label_KartonNumber.AutoSize = true;
            this.label_KartonNumber.TabIndex = 3;
            this.label_KartonNumber.Text = "شماره کارتن :";
            this.label_KartonNumber.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_KartonNumber1
            // 
            this.numericEditBox_KartonNumber1.Location = new System.Drawing.Point(246, 49);
            this.numericEditBox_KartonNumber1.Name = "numericEditBox_KartonNumber1";
            this.numericEditBox_KartonNumber1.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_KartonNumber1.DecimalDigits = 0;
            this.numericEditBox_KartonNumber1.Text = "0";
            this.numericEditBox_KartonNumber1.TabIndex = 4;
            this.numericEditBox_KartonNumber1.Leave += new System.EventHandler(this.numericEditBox_KartonNumber1_Leave);
            // 
            // label_Slash
            // 
            this.label_Slash.Location = new System.Drawing.Point(232, 52);
            this.label_Slash.Name = "label_Slash";
            this.label_Slash.AutoSize = true;
            this.label_Slash.TabIndex = 5;
            this.label_Slash.Text = "/";
            this.label_Slash.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_KartonNumber2
            // 
            this.numericEditBox_KartonNumber2.Location = new System.Drawing.Point(160, 49);
            this.numericEditBox_KartonNumber2.Name = "numericEditBox_KartonNumber2";
            this.numericEditBox_KartonNumber2.Size = new System.Drawing.Size(66, 23);
            this.numericEditBox_KartonNumber2.DecimalDigits = 0;
            this.numericEditBox_KartonNumber2.Text = "0";
            this.numericEditBox_KartonNumber2.TabIndex = 6;
            // 
            // label_PooshehNo
            // 
            this.label_PooshehNo.Location = new System.Drawing.Point(352, 82);
            this.label_PooshehNo.Name = "label_PooshehNo";
            this.label_PooshehNo.AutoSize = true;
            this.label_PooshehNo.TabIndex = 7;
            this.label_PooshehNo.Text = "شماره پوشه :";
            this.label_PooshehNo.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PooshehNo
            // 
            this.numericEditBox_PooshehNo.Location = new System.Drawing.Point(246, 79);
            this.numericEditBox_PooshehNo.Name = "numericEditBox_PooshehNo";
            this.numericEditBox_PooshehNo.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_PooshehNo.DecimalDigits = 0;
            this.numericEditBox_PooshehNo.Text = "0";
            this.numericEditBox_PooshehNo.TabIndex = 8;
            // 
            // label_Radif
            // 
            this.label_Radif.Location = new System.Drawing.Point(180, 82);
            this.label_Radif.Name = "label_Radif";
            this.label_Radif.AutoSize = true;
            this.label_Radif.TabIndex = 9;
            this.label_Radif.Text = "ردیف :";
            this.label_Radif.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_Radif
            // 
            this.numericEditBox_Radif.Location = new System.Drawing.Point(39, 79);
            this.numericEditBox_Radif.Name = "numericEditBox_Radif";
            this.numericEditBox_Radif.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox_Radif.DecimalDigits = 0;
            this.numericEditBox_Radif.Text = "0";
            this.numericEditBox_Radif.TabIndex = 10;
            // 
            // label_Sharh
            // 
            this.label_Sharh.Location = new System.Drawing.Point(352, 112);
            this.label_Sharh.Name = "label_Sharh";
            this.label_Sharh.AutoSize = true;
            this.label_Sharh.TabIndex = 11;
            this.label_Sharh.Text = "نام پوشه :";
            this.label_Sharh.UseCompatibleTextRendering = true;
            // 
            // textBox_Sharh
            // 
            this.textBox_Sharh.Location = new System.Drawing.Point(39, 109);
            this.textBox_Sharh.Name = "textBox_Sharh";
            this.textBox_Sharh.Size = new System.Drawing.Size(307, 23);
            this.textBox_Sharh.MaxLength = 250;
            this.textBox_Sharh.TabIndex = 12;
            this.textBox_Sharh.TextChanged += new System.EventHandler(this.textBox_Sharh_TextChanged);
            // 
            // label_PooshehItems
            // 
            this.label_PooshehItems.Location = new System.Drawing.Point(352, 142);
            this.label_PooshehItems.Name = "label_PooshehItems";
            this.label_PooshehItems.AutoSize = true;
            this.label_PooshehItems.TabIndex = 13;
            this.label_PooshehItems.Text = "محتویات پوشه :";
            this.label_PooshehItems.UseCompatibleTextRendering = true;
            // 
            // textBox_PooshehItems
            // 
            this.textBox_PooshehItems.Location = new System.Drawing.Point(39, 139);
            this.textBox_PooshehItems.Name = "textBox_PooshehItems";
            this.textBox_PooshehItems.Size = new System.Drawing.Size(307, 80);
            this.textBox_PooshehItems.MaxLength = 4000;
            this.textBox_PooshehItems.Multiline = true;
            this.textBox_PooshehItems.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox_PooshehItems.TabIndex = 14;
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // KartonParvandehForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(468, 361);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "KartonParvandehForm";
            this.Text = "KartonParvandehForm";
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

        private System.Windows.Forms.Label label_MozoId;
        private System.Windows.Forms.ComboBox comboBox_MozoId;
        private System.Windows.Forms.Label label_KartonNumber;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_KartonNumber1;
        private System.Windows.Forms.Label label_Slash;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_KartonNumber2;
        private System.Windows.Forms.Label label_PooshehNo;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_PooshehNo;
        private System.Windows.Forms.Label label_Radif;
        private Janus.Windows.GridEX.EditControls.NumericEditBox numericEditBox_Radif;
        private System.Windows.Forms.Label label_Sharh;
        private System.Windows.Forms.TextBox textBox_Sharh;
        private System.Windows.Forms.Label label_PooshehItems;
        private System.Windows.Forms.TextBox textBox_PooshehItems;
        private System.Windows.Forms.ErrorProvider errorProvider1;
    }
}
