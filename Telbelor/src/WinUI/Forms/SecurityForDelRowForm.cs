/*
 * Shows a small password dialog. When the confirm button is pressed, it stores the trimmed entry
 * in the public _Ramz field for the caller to read after the dialog closes with OK. If the user
 * cancels, _Ramz keeps its previous value, which is empty on a new instance.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Telbelor.Model.Data;
using Telbelor.DA;

namespace Telbelor.WinUI.Forms
{
    public class SecurityForDelRowForm : BaseForm1
    {

        #region MemberVariables
        /// <summary>
        /// This stays empty unless the confirm button's Click handler runs; the text box also
        /// limits the entry to 50 characters.
        /// </summary>
        public string _Ramz = "";

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox textBox_SecurityForDelRow;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        SoftwareSettingDA m_SoftwareSettingDA;

        #endregion

        #region Constructors

        public SecurityForDelRowForm()
        {
            InitializeComponent();

            m_SoftwareSettingDA = new SoftwareSettingDA();
        }
        #endregion

        #region WindowsDesginer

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

        private void InitializeComponent()
        {
            this.textBox_SecurityForDelRow = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).BeginInit();
            this.uiGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).BeginInit();
            this.uiGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // uiGroupBox1
            // 
            this.uiGroupBox1.Controls.Add(this.label1);
            this.uiGroupBox1.Controls.Add(this.textBox_SecurityForDelRow);
            this.uiGroupBox1.Controls.Add(this.label2);
            this.uiGroupBox1.Location = new System.Drawing.Point(0, 59);
            this.uiGroupBox1.Size = new System.Drawing.Size(446, 146);
            // 
            // uiGroupBox2
            // 
            this.uiGroupBox2.Location = new System.Drawing.Point(0, 205);
            this.uiGroupBox2.Size = new System.Drawing.Size(446, 80);
            // 
            // uiButton2
            // 
            this.uiButton2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.uiButton2.Size = new System.Drawing.Size(132, 47);
            this.uiButton2.Text = "انصراف  ESC";
            // 
            // uiButton1
            // 
            this.uiButton1.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.uiButton1.Size = new System.Drawing.Size(132, 48);
            this.uiButton1.Text = "تایید  F3";
            this.uiButton1.Click += new System.EventHandler(this.uiButton1_Click);
            // 
            // textBox_SecurityForDelRow
            // 
            this.textBox_SecurityForDelRow.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.textBox_SecurityForDelRow.Location = new System.Drawing.Point(91, 63);
            this.textBox_SecurityForDelRow.MaxLength = 50;
            this.textBox_SecurityForDelRow.Name = "textBox_SecurityForDelRow";
            this.textBox_SecurityForDelRow.PasswordChar = '*';
            this.textBox_SecurityForDelRow.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.textBox_SecurityForDelRow.Size = new System.Drawing.Size(198, 27);
            this.textBox_SecurityForDelRow.TabIndex = 6;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(307, 69);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(59, 21);
            this.label2.TabIndex = 5;
            this.label2.Text = "کلمه عبور";
            this.label2.UseCompatibleTextRendering = true;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(58, 26);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(356, 16);
            this.label1.TabIndex = 7;
            this.label1.Text = "کاربر گرامی : لطفا رمز مربوطه را از مدیر سیستم ، دریافت نمایید";
            // 
            // SecurityForDelRowForm
            // 
            this.AcceptButton = this.uiButton1;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.uiButton2;
            this.ClientSize = new System.Drawing.Size(446, 285);
            this.Margin = new System.Windows.Forms.Padding(6);
            this.Name = "SecurityForDelRowForm";
            this.Text = "ورود رمز";
            this.Load += new System.EventHandler(this.SecurityForDelRowForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox1)).EndInit();
            this.uiGroupBox1.ResumeLayout(false);
            this.uiGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uiGroupBox2)).EndInit();
            this.uiGroupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        #region Events

        private void SecurityForDelRowForm_Load(object sender, EventArgs e)
        {
            toolStrip1.Visible = false;
            // Shrinks the form by the height of the hidden inherited toolbar so that no blank
            // strip is left where it was.
            this.Height -= toolStrip1.Height;

            textBox_SecurityForDelRow.Select();
        }



        #endregion

        private void uiButton1_Click(object sender, EventArgs e)
        {
            // This runs before the form closes, because the button's DialogResult is OK.
            // Surrounding spaces are dropped, so an entry of only spaces becomes empty.
            _Ramz = textBox_SecurityForDelRow.Text.Trim();
        }
    }
}
