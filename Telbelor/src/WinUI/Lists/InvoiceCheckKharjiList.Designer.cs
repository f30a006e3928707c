using System;
using System.Windows.Forms;
using Telbelor.DA;
using Janus.Windows.GridEX;
using Janus.Windows.UI.Dock;
using Telbelor.Model.Data;
using Telbelor.Model.DTO;
using Janus.Windows.GridEX.EditControls;
using Janus.Windows.EditControls;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Shared;

namespace Telbelor.WinUI.Lists
{
    public partial class InvoiceCheckKharjiList : BaseList1
    {

        private System.ComponentModel.IContainer components;
        private MaskedEditBox maskedEditBox1;
        private RadioButton radioButton2;
        private RadioButton radioButton1;
        private UIGroupBox uiGroupBox1;
        private NumericEditBox numericEditBox1;
        private TextBox textBox1;
        private MaskedEditBox maskedEditBox2;
        private UIGroupBox uiGroupBox2;
        private Label label3;
        private Label label4;
        private NumericEditBox numericEditBox_FewKol;
        private NumericEditBox numericEditBox_PriceKol;
        private Label label2;
        private NumericEditBox numericEditBox_FewEntekhabi;
        private Label label1;
        private NumericEditBox numericEditBox_PriceEntekhabi;
        private Button button_Raas;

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
            this.maskedEditBox1 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.uiGroupBox1 = new Janus.Windows.EditControls.UIGroupBox();
            this.maskedEditBox2 = new Janus.Windows.GridEX.EditControls.MaskedEditBox();
            this.numericEditBox1 = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.uiGroupBox2 = new Janus.Windows.EditControls.UIGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.numericEditBox_FewKol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.numericEditBox_PriceKol = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label2 = new System.Windows.Forms.Label();
            this.numericEditBox_FewEntekhabi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.label1 = new System.Windows.Forms.Label();
            this.numericEditBox_PriceEntekhabi = new Janus.Windows.GridEX.EditControls.NumericEditBox();
            this.button_Raas = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).BeginInit();
            this.uiGroupBox_SearchType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.Controls.Add(this.button_Raas);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.numericEditBox_FewKol);
            this.panel1.Controls.Add(this.numericEditBox_PriceKol);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.numericEditBox_FewEntekhabi);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.numericEditBox_PriceEntekhabi);
            this.panel1.Location = new System.Drawing.Point(0, 444);
            this.panel1.Size = new System.Drawing.Size(975, 86);
            this.panel1.Controls.SetChildIndex(this.uiButton2, 0);
            this.panel1.Controls.SetChildIndex(this.uiButton1, 0);
            this.panel1.Controls.SetChildIndex(this.numericEditBox_PriceEntekhabi, 0);
            this.panel1.Controls.SetChildIndex(this.label1, 0);
            this.panel1.Controls.SetChildIndex(this.numericEditBox_FewEntekhabi, 0);
            this.panel1.Controls.SetChildIndex(this.label2, 0);
            this.panel1.Controls.SetChildIndex(this.numericEditBox_PriceKol, 0);
            this.panel1.Controls.SetChildIndex(this.numericEditBox_FewKol, 0);
            this.panel1.Controls.SetChildIndex(this.label4, 0);
            this.panel1.Controls.SetChildIndex(this.label3, 0);
            this.panel1.Controls.SetChildIndex(this.button_Raas, 0);
            // 
            // uiButton2
            // 
            this.uiButton2.Location = new System.Drawing.Point(107, 4);
            this.uiButton2.Size = new System.Drawing.Size(103, 36);
            // 
            // uiButton1
            // 
            this.uiButton1.Location = new System.Drawing.Point(5, 4);
            this.uiButton1.Size = new System.Drawing.Size(98, 36);
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Location = new System.Drawing.Point(0, 59);
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.textBox1);
            this.splitContainer1.Panel1.Controls.Add(this.numericEditBox1);
            this.splitContainer1.Panel1.Controls.Add(this.maskedEditBox2);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox1);
            this.splitContainer1.Panel1.Controls.Add(this.uiGroupBox2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Size = new System.Drawing.Size(975, 385);
            this.splitContainer1.SplitterDistance = 290;
            // 
            // label_SearchValue
            // 
            this.label_SearchValue.Location = new System.Drawing.Point(23, 74);
            // 
            // label_SearchText
            // 
            this.label_SearchText.Location = new System.Drawing.Point(158, 76);
            // 
            // tabPage1
            // 
            this.tabPage1.Size = new System.Drawing.Size(668, 349);
            // 
            // tabControl1
            // 
            this.tabControl1.Size = new System.Drawing.Size(676, 381);
            // 
            // label_NoeSortValue
            // 
            this.label_NoeSortValue.Location = new System.Drawing.Point(57, 13);
            // 
            // label_NoeSortText
            // 
            this.label_NoeSortText.Location = new System.Drawing.Point(158, 21);
            // 
            // radioButton_StartWith
            // 
            this.radioButton_StartWith.Checked = true;
            this.radioButton_StartWith.TabStop = true;
            // 
            // uiGroupBox_SearchType
            // 
            this.uiGroupBox_SearchType.Location = new System.Drawing.Point(41, 241);
            this.uiGroupBox_SearchType.Size = new System.Drawing.Size(166, 91);
            // 
            // maskedEditBox1
            // 
            this.maskedEditBox1.Location = new System.Drawing.Point(26, 22);
            this.maskedEditBox1.Mask = "0000/00/00";
            this.maskedEditBox1.Name = "maskedEditBox1";
            this.maskedEditBox1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox1.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox1.TabIndex = 3;
            this.maskedEditBox1.TextChanged += new System.EventHandler(this.maskedEditBox1_TextChanged);
            this.maskedEditBox1.Click += new System.EventHandler(this.maskedEditBox1_Click);
            this.maskedEditBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox1_KeyDown);
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(132, 23);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(111, 22);
            this.radioButton1.TabIndex = 4;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "خرج چك تا تاريخ";
            this.radioButton1.UseCompatibleTextRendering = true;
            this.radioButton1.UseVisualStyleBackColor = true;
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(164, 51);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.Size = new System.Drawing.Size(79, 22);
            this.radioButton2.TabIndex = 5;
            this.radioButton2.TabStop = true;
            this.radioButton2.Text = "همه چكها";
            this.radioButton2.UseCompatibleTextRendering = true;
            this.radioButton2.UseVisualStyleBackColor = true;
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.radioButton2);
            this.uiGroupBox1.Controls.Add(this.radioButton1);
            this.uiGroupBox1.Controls.Add(this.maskedEditBox1);
            this.uiGroupBox1.Location = new System.Drawing.Point(7, 149);
            this.uiGroupBox1.Name = "uiGroupBox1";
            this.uiGroupBox1.Size = new System.Drawing.Size(270, 86);
            this.uiGroupBox1.TabIndex = 9;
            this.uiGroupBox1.Text = " محدوده تاریخ ";
            this.uiGroupBox1.UseCompatibleTextRendering = true;
            // 
            // maskedEditBox2
            // 
            this.maskedEditBox2.Location = new System.Drawing.Point(41, 102);
            this.maskedEditBox2.Mask = "0000/00/00";
            this.maskedEditBox2.Name = "maskedEditBox2";
            this.maskedEditBox2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.maskedEditBox2.Size = new System.Drawing.Size(100, 23);
            this.maskedEditBox2.TabIndex = 10;
            this.maskedEditBox2.Validating += new System.ComponentModel.CancelEventHandler(this.maskedEditBox2_Validating);
            this.maskedEditBox2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.maskedEditBox2_KeyDown);
            // 
            // numericEditBox1
            // 
            this.numericEditBox1.DecimalDigits = 0;
            this.numericEditBox1.Location = new System.Drawing.Point(41, 102);
            this.numericEditBox1.MaxLength = 13;
            this.numericEditBox1.Name = "numericEditBox1";
            this.numericEditBox1.Size = new System.Drawing.Size(100, 23);
            this.numericEditBox1.TabIndex = 11;
            this.numericEditBox1.Text = "0";
            this.numericEditBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numericEditBox1_KeyDown);
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(41, 102);
            this.textBox1.MaxLength = 70;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(180, 23);
            this.textBox1.TabIndex = 12;
            this.textBox1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox1_KeyDown);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(7, 57);
            this.uiGroupBox2.Name = "uiGroupBox2";
            this.uiGroupBox2.Size = new System.Drawing.Size(270, 86);
            this.uiGroupBox2.TabIndex = 13;
            this.uiGroupBox2.Text = " نوع جستجو ";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(445, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(59, 21);
            this.label3.TabIndex = 12;
            this.label3.Text = "جمع کل :";
            this.label3.UseCompatibleTextRendering = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(445, 47);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(41, 21);
            this.label4.TabIndex = 13;
            this.label4.Text = "تعداد :";
            this.label4.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewKol
            // 
            this.numericEditBox_FewKol.DecimalDigits = 0;
            this.numericEditBox_FewKol.DisabledBackColor = System.Drawing.Color.Silver;
            this.numericEditBox_FewKol.DisabledForeColor = System.Drawing.Color.Black;
            this.numericEditBox_FewKol.Enabled = false;
            this.numericEditBox_FewKol.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FewKol.Location = new System.Drawing.Point(281, 42);
            this.numericEditBox_FewKol.Name = "numericEditBox_FewKol";
            this.numericEditBox_FewKol.ReadOnly = true;
            this.numericEditBox_FewKol.Size = new System.Drawing.Size(158, 33);
            this.numericEditBox_FewKol.TabIndex = 17;
            this.numericEditBox_FewKol.Text = "0";
            // 
            // numericEditBox_PriceKol
            // 
            this.numericEditBox_PriceKol.DecimalDigits = 0;
            this.numericEditBox_PriceKol.DisabledBackColor = System.Drawing.Color.Silver;
            this.numericEditBox_PriceKol.DisabledForeColor = System.Drawing.Color.Black;
            this.numericEditBox_PriceKol.Enabled = false;
            this.numericEditBox_PriceKol.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_PriceKol.Location = new System.Drawing.Point(281, 3);
            this.numericEditBox_PriceKol.Name = "numericEditBox_PriceKol";
            this.numericEditBox_PriceKol.ReadOnly = true;
            this.numericEditBox_PriceKol.Size = new System.Drawing.Size(158, 33);
            this.numericEditBox_PriceKol.TabIndex = 16;
            this.numericEditBox_PriceKol.Text = "0";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(699, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 21);
            this.label2.TabIndex = 11;
            this.label2.Text = "تعداد :";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_FewEntekhabi
            // 
            this.numericEditBox_FewEntekhabi.DecimalDigits = 0;
            this.numericEditBox_FewEntekhabi.DisabledBackColor = System.Drawing.Color.Silver;
            this.numericEditBox_FewEntekhabi.DisabledForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_FewEntekhabi.Enabled = false;
            this.numericEditBox_FewEntekhabi.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_FewEntekhabi.Location = new System.Drawing.Point(534, 42);
            this.numericEditBox_FewEntekhabi.Name = "numericEditBox_FewEntekhabi";
            this.numericEditBox_FewEntekhabi.ReadOnly = true;
            this.numericEditBox_FewEntekhabi.Size = new System.Drawing.Size(152, 33);
            this.numericEditBox_FewEntekhabi.TabIndex = 15;
            this.numericEditBox_FewEntekhabi.Text = "0";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(692, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(152, 21);
            this.label1.TabIndex = 10;
            this.label1.Text = "جمع چکهای انتخاب شده :";
            this.label1.UseCompatibleTextRendering = true;
            // 
            // numericEditBox_PriceEntekhabi
            // 
            this.numericEditBox_PriceEntekhabi.DecimalDigits = 0;
            this.numericEditBox_PriceEntekhabi.DisabledBackColor = System.Drawing.Color.Silver;
            this.numericEditBox_PriceEntekhabi.DisabledForeColor = System.Drawing.Color.Blue;
            this.numericEditBox_PriceEntekhabi.Enabled = false;
            this.numericEditBox_PriceEntekhabi.Font = new System.Drawing.Font("B Nazanin", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.numericEditBox_PriceEntekhabi.Location = new System.Drawing.Point(534, 3);
            this.numericEditBox_PriceEntekhabi.Name = "numericEditBox_PriceEntekhabi";
            this.numericEditBox_PriceEntekhabi.ReadOnly = true;
            this.numericEditBox_PriceEntekhabi.Size = new System.Drawing.Size(152, 33);
            this.numericEditBox_PriceEntekhabi.TabIndex = 14;
            this.numericEditBox_PriceEntekhabi.Text = "0";
            // 
            // button_Raas
            // 
            this.button_Raas.Location = new System.Drawing.Point(5, 41);
            this.button_Raas.Name = "button_Raas";
            this.button_Raas.Size = new System.Drawing.Size(205, 38);
            this.button_Raas.TabIndex = 18;
            this.button_Raas.Text = "راس گیری   F9";
            this.button_Raas.UseCompatibleTextRendering = true;
            this.button_Raas.UseVisualStyleBackColor = true;
            this.button_Raas.Click += new System.EventHandler(this.button_Raas_Click);
            // 
            // InvoiceCheckKharjiList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(975, 552);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "InvoiceCheckKharjiList";
            this.Text = "InvoiceCheckKharjiList";
            this.Load += new System.EventHandler(this.InvoiceCheckKharjiList_Load);
            this.Resize += new System.EventHandler(this.InvoiceCheckKharjiList_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.InvoiceCheckKharjiList_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox_SearchType)).EndInit();
            this.uiGroupBox_SearchType.ResumeLayout(false);
            this.uiGroupBox_SearchType.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
