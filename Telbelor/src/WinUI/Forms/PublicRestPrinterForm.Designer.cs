namespace Telbelor.WinUI.Forms
{
    public partial class PublicRestPrinterForm : BaseForm1
    {
        #region Public Fields

        public Telbelor.Model.Data.PublicRestPrinterDATA myPublicRestPrinter;

        #endregion Public Fields

        #region Private Fields

        private bool _Error;
        private bool _NewForMain;
        private System.ComponentModel.IContainer components;

        #endregion Private Fields

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion Protected Methods

        #region Private Methods

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBox_PaperName = new System.Windows.Forms.TextBox();
            this.textBox_PrinterName = new System.Windows.Forms.TextBox();
            this.button_PrinterSetting = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_PublicRestPrinterName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.label3 = new System.Windows.Forms.Label();
            this.integerUpDown_FewPrintKitchen = new Janus.Windows.GridEX.EditControls.IntegerUpDown();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.dataGridView_Kitchens = new System.Windows.Forms.DataGridView();
            this.panel_Sub = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.button_DeleteKitchen = new System.Windows.Forms.Button();
            this.button_NewKitchen = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.panel_Top = new System.Windows.Forms.Panel();
            this.comboBox_PrintTypeInPublicRestPrinter = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Kitchens)).BeginInit();
            this.panel_Sub.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.panel_Main);
            this.uiGroupBox1.Controls.Add(this.panel_Top);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(655, 319);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 378);
            this.uiGroupBox2.Size = new System.Drawing.Size(655, 67);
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
            // textBox_PaperName
            // 
            this.textBox_PaperName.Location = new System.Drawing.Point(126, 36);
            this.textBox_PaperName.Name = "textBox_PaperName";
            this.textBox_PaperName.ReadOnly = true;
            this.textBox_PaperName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PaperName.Size = new System.Drawing.Size(167, 23);
            this.textBox_PaperName.TabIndex = 25;
            // 
            // textBox_PrinterName
            // 
            this.textBox_PrinterName.Location = new System.Drawing.Point(126, 7);
            this.textBox_PrinterName.Name = "textBox_PrinterName";
            this.textBox_PrinterName.ReadOnly = true;
            this.textBox_PrinterName.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_PrinterName.Size = new System.Drawing.Size(167, 23);
            this.textBox_PrinterName.TabIndex = 24;
            // 
            // button_PrinterSetting
            // 
            this.button_PrinterSetting.Location = new System.Drawing.Point(7, 7);
            this.button_PrinterSetting.Name = "button_PrinterSetting";
            this.button_PrinterSetting.Size = new System.Drawing.Size(98, 52);
            this.button_PrinterSetting.TabIndex = 23;
            this.button_PrinterSetting.Text = "تنظیم چاپگر";
            this.button_PrinterSetting.UseCompatibleTextRendering = true;
            this.button_PrinterSetting.UseVisualStyleBackColor = true;
            this.button_PrinterSetting.Click += new System.EventHandler(this.button_PrinterSetting_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(299, 8);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(63, 21);
            this.label4.TabIndex = 21;
            this.label4.Text = "نام چاپگر :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(299, 41);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(72, 21);
            this.label5.TabIndex = 22;
            this.label5.Text = "اندازه کاغذ :";
            this.label5.UseCompatibleTextRendering = true;
            // 
            // textBox_PublicRestPrinterName
            // 
            this.textBox_PublicRestPrinterName.Location = new System.Drawing.Point(400, 7);
            this.textBox_PublicRestPrinterName.Name = "textBox_PublicRestPrinterName";
            this.textBox_PublicRestPrinterName.Size = new System.Drawing.Size(167, 23);
            this.textBox_PublicRestPrinterName.TabIndex = 20;
            this.textBox_PublicRestPrinterName.TextChanged += new System.EventHandler(this.textBox_PublicRestPrinterName_TextChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(573, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 21);
            this.label1.TabIndex = 19;
            this.label1.Text = "نام :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(454, 46);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(69, 21);
            this.label3.TabIndex = 27;
            this.label3.Text = "تعداد چاپ :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // integerUpDown_FewPrintKitchen
            // 
            this.integerUpDown_FewPrintKitchen.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.integerUpDown_FewPrintKitchen.Location = new System.Drawing.Point(400, 36);
            this.integerUpDown_FewPrintKitchen.Maximum = 99;
            this.integerUpDown_FewPrintKitchen.MaxLength = 2;
            this.integerUpDown_FewPrintKitchen.Name = "integerUpDown_FewPrintKitchen";
            this.integerUpDown_FewPrintKitchen.Size = new System.Drawing.Size(48, 33);
            this.integerUpDown_FewPrintKitchen.TabIndex = 26;
            this.integerUpDown_FewPrintKitchen.TextAlignment = Janus.Windows.GridEX.TextAlignment.Center;
            this.integerUpDown_FewPrintKitchen.UseCompatibleTextRendering = true;
            // 
            // panel_Main
            // 
            this.panel_Main.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Main.Controls.Add(this.dataGridView_Kitchens);
            this.panel_Main.Controls.Add(this.panel_Sub);
            this.panel_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Main.Location = new System.Drawing.Point(3, 110);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(649, 206);
            this.panel_Main.TabIndex = 28;
            // 
            // dataGridView_Kitchens
            // 
            this.dataGridView_Kitchens.AllowUserToAddRows = false;
            this.dataGridView_Kitchens.AllowUserToDeleteRows = false;
            this.dataGridView_Kitchens.AllowUserToResizeRows = false;
            this.dataGridView_Kitchens.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView_Kitchens.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView_Kitchens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGridView_Kitchens.Location = new System.Drawing.Point(0, 47);
            this.dataGridView_Kitchens.MultiSelect = false;
            this.dataGridView_Kitchens.Name = "dataGridView_Kitchens";
            this.dataGridView_Kitchens.ReadOnly = true;
            this.dataGridView_Kitchens.RowHeadersWidth = 61;
            this.dataGridView_Kitchens.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.DisableResizing;
            this.dataGridView_Kitchens.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView_Kitchens.Size = new System.Drawing.Size(645, 155);
            this.dataGridView_Kitchens.TabIndex = 1;
            // 
            // panel_Sub
            // 
            this.panel_Sub.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Sub.Controls.Add(this.label2);
            this.panel_Sub.Controls.Add(this.button_DeleteKitchen);
            this.panel_Sub.Controls.Add(this.button_NewKitchen);
            this.panel_Sub.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Sub.Location = new System.Drawing.Point(0, 0);
            this.panel_Sub.Name = "panel_Sub";
            this.panel_Sub.Size = new System.Drawing.Size(645, 47);
            this.panel_Sub.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(1, 1);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(445, 37);
            this.label2.TabIndex = 18;
            this.label2.Text = "چنانچه هر یک از سفارشات دریافت شده از مشتری به آشپزخانه های جدول زیر مربوط شدند" +
    " ،  در مکان بالا به تعداد ثبت شده ، چاپ گردد";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.UseCompatibleTextRendering = true;
            // 
            // button_DeleteKitchen
            // 
            this.button_DeleteKitchen.Location = new System.Drawing.Point(466, 3);
            this.button_DeleteKitchen.Name = "button_DeleteKitchen";
            this.button_DeleteKitchen.Size = new System.Drawing.Size(82, 35);
            this.button_DeleteKitchen.TabIndex = 17;
            this.button_DeleteKitchen.Text = "حذف";
            this.button_DeleteKitchen.UseCompatibleTextRendering = true;
            this.button_DeleteKitchen.UseVisualStyleBackColor = true;
            this.button_DeleteKitchen.Click += new System.EventHandler(this.button_DeleteKitchen_Click);
            // 
            // button_NewKitchen
            // 
            this.button_NewKitchen.Location = new System.Drawing.Point(554, 3);
            this.button_NewKitchen.Name = "button_NewKitchen";
            this.button_NewKitchen.Size = new System.Drawing.Size(82, 35);
            this.button_NewKitchen.TabIndex = 15;
            this.button_NewKitchen.Text = "جدید";
            this.button_NewKitchen.UseCompatibleTextRendering = true;
            this.button_NewKitchen.UseVisualStyleBackColor = true;
            this.button_NewKitchen.Click += new System.EventHandler(this.button_NewKitchen_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            // 
            // panel_Top
            // 
            this.panel_Top.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel_Top.Controls.Add(this.label7);
            this.panel_Top.Controls.Add(this.comboBox_PrintTypeInPublicRestPrinter);
            this.panel_Top.Controls.Add(this.textBox_PrinterName);
            this.panel_Top.Controls.Add(this.label1);
            this.panel_Top.Controls.Add(this.label3);
            this.panel_Top.Controls.Add(this.textBox_PublicRestPrinterName);
            this.panel_Top.Controls.Add(this.integerUpDown_FewPrintKitchen);
            this.panel_Top.Controls.Add(this.label5);
            this.panel_Top.Controls.Add(this.textBox_PaperName);
            this.panel_Top.Controls.Add(this.label4);
            this.panel_Top.Controls.Add(this.button_PrinterSetting);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(3, 2);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(649, 108);
            this.panel_Top.TabIndex = 29;
            // 
            // comboBox_PrintTypeInPublicRestPrinter
            // 
            this.comboBox_PrintTypeInPublicRestPrinter.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_PrintTypeInPublicRestPrinter.FormattingEnabled = true;
            this.comboBox_PrintTypeInPublicRestPrinter.Items.AddRange(new object[] {
            "کل سفارش آن آشپزخانه",
            "کل سفارش مشتری"});
            this.comboBox_PrintTypeInPublicRestPrinter.Location = new System.Drawing.Point(400, 75);
            this.comboBox_PrintTypeInPublicRestPrinter.Name = "comboBox_PrintTypeInPublicRestPrinter";
            this.comboBox_PrintTypeInPublicRestPrinter.Size = new System.Drawing.Size(167, 24);
            this.comboBox_PrintTypeInPublicRestPrinter.TabIndex = 29;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(573, 78);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(59, 21);
            this.label7.TabIndex = 30;
            this.label7.Text = "نوع چاپ :";
            this.label7.UseCompatibleTextRendering = true;
            // 
            // PublicRestPrinterForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(655, 445);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "PublicRestPrinterForm";
            this.Text = "PublicRestPrinterForm";
            this.Load += new System.EventHandler(this.PublicRestPrinterForm_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PublicRestPrinterForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView_Kitchens)).EndInit();
            this.panel_Sub.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion Private Methods

        #region Private Fields

        private System.Windows.Forms.TextBox textBox_PaperName;
        private System.Windows.Forms.TextBox textBox_PrinterName;
        private System.Windows.Forms.Button button_PrinterSetting;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_PublicRestPrinterName;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel_Main;
        private System.Windows.Forms.Panel panel_Sub;
        private System.Windows.Forms.Label label3;
        private Janus.Windows.GridEX.EditControls.IntegerUpDown integerUpDown_FewPrintKitchen;
        private System.Windows.Forms.DataGridView dataGridView_Kitchens;
        private System.Windows.Forms.Button button_DeleteKitchen;
        private System.Windows.Forms.Button button_NewKitchen;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Panel panel_Top;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox comboBox_PrintTypeInPublicRestPrinter;
        private System.Windows.Forms.Label label7;

        #endregion Private Fields
    }
}
